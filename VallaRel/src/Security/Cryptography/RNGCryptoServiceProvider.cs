/*
 * Wraps a .NET cryptographic random generator for callers that use dispatch IDs, and every member
 * forwards to the one inner generator held in the field. Constructors either wrap an existing
 * generator or create a new one, passing a string, a byte array or CspParameters through to the
 * matching library constructor. Implicit operators convert to and from the inner type and
 * ClrObject, mapping null to null and otherwise building a fresh wrapper around the same
 * generator. Random data comes out by filling a buffer the caller supplies, through GetBytes or
 * GetNonZeroBytes.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography
{
    public class RNGCryptoServiceProvider : IClrObject
    {
        /// <summary>
        /// This is the only state. Nothing checks it for null, so a wrapper built around null
        /// throws NullReferenceException on its first call.
        /// </summary>
        private System.Security.Cryptography.RNGCryptoServiceProvider _RNGCryptoServiceProvider;

        public RNGCryptoServiceProvider(System.Security.Cryptography.RNGCryptoServiceProvider rNGCryptoServiceProvider)
        {
            this._RNGCryptoServiceProvider = rNGCryptoServiceProvider;
        }

        public RNGCryptoServiceProvider()
        {
            this._RNGCryptoServiceProvider = new System.Security.Cryptography.RNGCryptoServiceProvider();
        }

        public RNGCryptoServiceProvider(string str)
        {
            this._RNGCryptoServiceProvider = new System.Security.Cryptography.RNGCryptoServiceProvider(str);
        }

        public RNGCryptoServiceProvider(ByteArray rgb)
        {
            // The explicit cast turns the VallaRel byte array into the byte[] that the library
            // constructor takes.
            this._RNGCryptoServiceProvider = new System.Security.Cryptography.RNGCryptoServiceProvider((byte[])rgb);
        }

        public RNGCryptoServiceProvider(CspParameters cspParams)
        {
            this._RNGCryptoServiceProvider = new System.Security.Cryptography.RNGCryptoServiceProvider((System.Security.Cryptography.CspParameters)cspParams);
        }

        /// <summary>
        /// ClrUtils.UnWrap is asked for the inner object of a RandomNumberGenerator wrapper as a
        /// RNGCryptoServiceProvider, and the main constructor stores it.
        /// </summary>
        public RNGCryptoServiceProvider(RandomNumberGenerator randomnumbergenerator) :
            this(ClrUtils.UnWrap<System.Security.Cryptography.RNGCryptoServiceProvider>(randomnumbergenerator))
        { }

        public static implicit operator RNGCryptoServiceProvider(System.Security.Cryptography.RNGCryptoServiceProvider rNGCryptoServiceProvider)
        {
            if (rNGCryptoServiceProvider != null)
            {
                return new RNGCryptoServiceProvider(rNGCryptoServiceProvider);
            }

            return null;
        }

        public static implicit operator System.Security.Cryptography.RNGCryptoServiceProvider(RNGCryptoServiceProvider rNGCryptoServiceProvider)
        {
            if (rNGCryptoServiceProvider != null)
            {
                return rNGCryptoServiceProvider._RNGCryptoServiceProvider;
            }

            return null;
        }

        public static implicit operator RNGCryptoServiceProvider(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The hard cast throws InvalidCastException when the unwrapped object is some
                // other type.
                return new RNGCryptoServiceProvider((System.Security.Cryptography.RNGCryptoServiceProvider)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(RNGCryptoServiceProvider rNGCryptoServiceProvider)
        {
            if (rNGCryptoServiceProvider != null)
            {
                return ClrUtils.AsClrObject(rNGCryptoServiceProvider._RNGCryptoServiceProvider);
            }

            return null;
        }

        /// <summary>
        /// The library fills the whole array it is handed. Its length, for example 16, sets how
        /// many random bytes come out.
        /// </summary>
        [DispId(0x00000000)]
        public void GetBytes(ByteArray data)
        {
            this._RNGCryptoServiceProvider.GetBytes(data);
        }

        /// <summary>
        /// Works like GetBytes, except that each byte lies in 1 to 255, so the output contains no
        /// zero byte.
        /// </summary>
        [DispId(0x00000001)]
        public void GetNonZeroBytes(ByteArray data)
        {
            this._RNGCryptoServiceProvider.GetNonZeroBytes(data);
        }

        [DispId(0x00000002)]
        public void Dispose()
        {
            // Releases the inner generator, which every other holder of the same instance shares.
            this._RNGCryptoServiceProvider.Dispose();
        }

        [DispId(0x00000003)]
        public override string ToString()
        {
            return this._RNGCryptoServiceProvider.ToString();
        }

        [DispId(0x00000004)]
        public override bool Equals(object obj)
        {
            return this._RNGCryptoServiceProvider.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(0x00000005)]
        public bool Equals(ClrObject obj)
        {
            return this._RNGCryptoServiceProvider.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(0x00000006)]
        public override int GetHashCode()
        {
            return this._RNGCryptoServiceProvider.GetHashCode();
        }

        [DispId(0x00000007)]
        public RandomNumberGenerator AsRandomNumberGenerator()
        {
            // Hands the same inner generator to ClrUtils.Wrap, typed as the RandomNumberGenerator
            // wrapper.
            return ClrUtils.Wrap<RandomNumberGenerator>(this._RNGCryptoServiceProvider);
        }

        [DispId(0x00000008)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(this._RNGCryptoServiceProvider);
        }

        [DispId(0x00000009)]
        public new Type GetType()
        {
            // Reports the inner generator's class, while GetWrappedType below reports this
            // wrapper's own class.
            return this._RNGCryptoServiceProvider.GetType();
        }

        [DispId(0x0000000A)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(0x0000000B)]
        public object Unwrap()
        {
            return this._RNGCryptoServiceProvider;
        }

        [DispId(0x0000000C)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._RNGCryptoServiceProvider);
        }

        [DispId(0x0000000D)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._RNGCryptoServiceProvider);
        }
    }
}
