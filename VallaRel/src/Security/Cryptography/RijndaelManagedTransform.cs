using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography
{
    /// <summary>
    /// Wraps a .NET RijndaelManagedTransform, the block cipher object that encrypts or decrypts
    /// Rijndael data, so callers that use dispatch IDs can drive it, and every member forwards to
    /// one inner instance. No constructor here creates a transform, so one built elsewhere must be
    /// passed in or converted from the .NET type or from a ClrObject. Data passes through
    /// TransformBlock in whole blocks and through TransformFinalBlock for the last, padded part.
    /// Reset returns the transform to its starting state so that it can run again.
    /// </summary>
    public class RijndaelManagedTransform : IClrObject
    {
        /// <summary>
        /// This is the only state. Nothing checks it for null, so a wrapper built around null
        /// throws NullReferenceException on its first call.
        /// </summary>
        private System.Security.Cryptography.RijndaelManagedTransform _RijndaelManagedTransform;

        public RijndaelManagedTransform(System.Security.Cryptography.RijndaelManagedTransform rijndaelManagedTransform)
        {
            this._RijndaelManagedTransform = rijndaelManagedTransform;
        }

        public static implicit operator RijndaelManagedTransform(System.Security.Cryptography.RijndaelManagedTransform rijndaelManagedTransform)
        {
            if (rijndaelManagedTransform != null)
            {
                return new RijndaelManagedTransform(rijndaelManagedTransform);
            }

            return null;
        }

        public static implicit operator System.Security.Cryptography.RijndaelManagedTransform(RijndaelManagedTransform rijndaelManagedTransform)
        {
            if (rijndaelManagedTransform != null)
            {
                return rijndaelManagedTransform._RijndaelManagedTransform;
            }

            return null;
        }

        public static implicit operator RijndaelManagedTransform(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The hard cast throws InvalidCastException when the unwrapped object is some
                // other type.
                return new RijndaelManagedTransform((System.Security.Cryptography.RijndaelManagedTransform)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(RijndaelManagedTransform rijndaelManagedTransform)
        {
            if (rijndaelManagedTransform != null)
            {
                return ClrUtils.AsClrObject(rijndaelManagedTransform._RijndaelManagedTransform);
            }

            return null;
        }

        /// <summary>
        /// This is the cipher's block size in bits. InputBlockSize and OutputBlockSize give it in
        /// bytes, so 128 bits means 16-byte blocks.
        /// </summary>
        [DispId(0x00000000)]
        public int BlockSizeValue
        {
            get
            {
                return this._RijndaelManagedTransform.BlockSizeValue;
            }
        }

        [DispId(0x00000001)]
        public int InputBlockSize
        {
            get
            {
                return this._RijndaelManagedTransform.InputBlockSize;
            }
        }

        [DispId(0x00000002)]
        public int OutputBlockSize
        {
            get
            {
                return this._RijndaelManagedTransform.OutputBlockSize;
            }
        }

        [DispId(0x00000003)]
        public bool CanTransformMultipleBlocks
        {
            get
            {
                return this._RijndaelManagedTransform.CanTransformMultipleBlocks;
            }
        }

        /// <summary>
        /// Tells whether the same object may process a further message after TransformFinalBlock or
        /// Reset.
        /// </summary>
        [DispId(0x00000004)]
        public bool CanReuseTransform
        {
            get
            {
                return this._RijndaelManagedTransform.CanReuseTransform;
            }
        }

        [DispId(0x00000005)]
        public void Dispose()
        {
            // Disposes the inner transform, which every other holder of it shares.
            this._RijndaelManagedTransform.Dispose();
        }

        [DispId(0x00000006)]
        public void Clear()
        {
            this._RijndaelManagedTransform.Clear();
        }

        /// <summary>
        /// inputCount must be a positive multiple of InputBlockSize, or the library throws
        /// ArgumentException. Encrypting 48 bytes in 16-byte blocks writes 48 bytes and returns 48.
        /// When decrypting, the library may hold back the last block until the final call, so the
        /// returned count can be smaller.
        /// </summary>
        [DispId(0x00000007)]
        public int TransformBlock(ByteArray inputBuffer, int inputOffset, int inputCount, ByteArray outputBuffer, int outputOffset)
        {
            return this._RijndaelManagedTransform.TransformBlock(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
        }

        /// <summary>
        /// Processes the remaining bytes together with any padding and returns them as a new array.
        /// With 16-byte blocks and PKCS7 padding, for example, 5 leftover plaintext bytes encrypt
        /// to one 16-byte block.
        /// </summary>
        [DispId(0x00000008)]
        public ByteArray TransformFinalBlock(ByteArray inputBuffer, int inputOffset, int inputCount)
        {
            return this._RijndaelManagedTransform.TransformFinalBlock(inputBuffer, inputOffset, inputCount);
        }

        [DispId(0x00000009)]
        public void Reset()
        {
            // Drops any partial state so that the next TransformBlock begins a fresh message.
            this._RijndaelManagedTransform.Reset();
        }

        [DispId(0x0000000A)]
        public override string ToString()
        {
            return this._RijndaelManagedTransform.ToString();
        }

        [DispId(0x0000000B)]
        public override bool Equals(object obj)
        {
            return this._RijndaelManagedTransform.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(0x0000000C)]
        public bool Equals(ClrObject obj)
        {
            return this._RijndaelManagedTransform.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(0x0000000D)]
        public override int GetHashCode()
        {
            return this._RijndaelManagedTransform.GetHashCode();
        }

        [DispId(0x0000000E)]
        public ICryptoTransform AsICryptoTransform()
        {
            return ClrUtils.Wrap<ICryptoTransform>(this._RijndaelManagedTransform);
        }

        [DispId(0x0000000F)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(this._RijndaelManagedTransform);
        }

        [DispId(0x00000010)]
        public new Type GetType()
        {
            // Reports the inner transform's class, while GetWrappedType below returns this
            // wrapper's own class.
            return this._RijndaelManagedTransform.GetType();
        }

        [DispId(0x00000011)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(0x00000012)]
        public object Unwrap()
        {
            return this._RijndaelManagedTransform;
        }

        [DispId(0x00000013)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._RijndaelManagedTransform);
        }

        [DispId(0x00000014)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._RijndaelManagedTransform);
        }
    }
}
