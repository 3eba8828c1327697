/*
 * Wraps the .NET RIPEMD-160 hash objects so callers can reach them through dispatch IDs. Each
 * wrapper holds one inner algorithm instance and forwards every property and method to it.
 * Implicit operators convert between the wrapper, the inner .NET type and ClrObject; each maps
 * null to null and otherwise builds a fresh wrapper around the same inner instance. A digest comes
 * either from one ComputeHash call or from repeated TransformBlock calls ended by
 * TransformFinalBlock, after which Hash holds it, and Initialize starts over. RIPEMD160Helper gets
 * its wrappers from the library factory through the conversion operator.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography
{
    public class RIPEMD160 : IClrObject
    {
        /// <summary>
        /// This is the wrapper's only state, and every member reads it. Nothing checks it for null,
        /// so a wrapper built around null throws NullReferenceException on its first member call.
        /// </summary>
        private System.Security.Cryptography.RIPEMD160 _RIPEMD160;

        /// <summary>
        /// Stores the reference as it is given, so the wrapper and any other holder of that
        /// instance share one running hash state.
        /// </summary>
        public RIPEMD160(System.Security.Cryptography.RIPEMD160 rIPEMD160)
        {
            this._RIPEMD160 = rIPEMD160;
        }

        /// <summary>
        /// Lets a hash-algorithm wrapper be viewed as a RIPEMD-160 one. ClrUtils.UnWrap is asked
        /// for the inner object typed as the .NET RIPEMD160, and the main constructor then stores
        /// it.
        /// </summary>
        public RIPEMD160(HashAlgorithm hashalgorithm) :
            this(ClrUtils.UnWrap<System.Security.Cryptography.RIPEMD160>(hashalgorithm))
        { }

        /// <summary>
        /// Each conversion builds a new wrapper, so converting the same inner object twice gives
        /// two distinct wrappers. Compare them with Equals, which looks at the inner objects, not
        /// with reference equality.
        /// </summary>
        public static implicit operator RIPEMD160(System.Security.Cryptography.RIPEMD160 rIPEMD160)
        {
            if (rIPEMD160 != null)
            {
                return new RIPEMD160(rIPEMD160);
            }

            return null;
        }

        /// <summary>
        /// Returns the stored inner reference itself, so work done through the returned object
        /// changes the state this wrapper sees.
        /// </summary>
        public static implicit operator System.Security.Cryptography.RIPEMD160(RIPEMD160 rIPEMD160)
        {
            if (rIPEMD160 != null)
            {
                return rIPEMD160._RIPEMD160;
            }

            return null;
        }

        /// <summary>
        /// The hard cast throws InvalidCastException when the object taken out of the ClrObject is
        /// not a .NET RIPEMD160.
        /// </summary>
        public static implicit operator RIPEMD160(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new RIPEMD160((System.Security.Cryptography.RIPEMD160)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(RIPEMD160 rIPEMD160)
        {
            if (rIPEMD160 != null)
            {
                return ClrUtils.AsClrObject(rIPEMD160._RIPEMD160);
            }

            return null;
        }

        /// <summary>
        /// This is the digest size in bits. For RIPEMD-160 it is 160, so a finished Hash is 160 / 8
        /// = 20 bytes long.
        /// </summary>
        [DispId(0x00000000)]
        public int HashSize
        {
            get
            {
                return this._RIPEMD160.HashSize;
            }
        }

        /// <summary>
        /// Has a value only after a hash has finished, through ComputeHash or TransformFinalBlock.
        /// While a TransformBlock sequence is still open, the library throws instead.
        /// </summary>
        [DispId(0x00000001)]
        public ByteArray Hash
        {
            get
            {
                return this._RIPEMD160.Hash;
            }
        }

        [DispId(0x00000002)]
        public int InputBlockSize
        {
            get
            {
                return this._RIPEMD160.InputBlockSize;
            }
        }

        [DispId(0x00000003)]
        public int OutputBlockSize
        {
            get
            {
                return this._RIPEMD160.OutputBlockSize;
            }
        }

        [DispId(0x00000004)]
        public bool CanTransformMultipleBlocks
        {
            get
            {
                return this._RIPEMD160.CanTransformMultipleBlocks;
            }
        }

        [DispId(0x00000005)]
        public bool CanReuseTransform
        {
            get
            {
                return this._RIPEMD160.CanReuseTransform;
            }
        }

        /// <summary>
        /// Hashes the stream from its current position to its end. The explicit cast turns the
        /// VallaRel stream into the System.IO.Stream the library reads.
        /// </summary>
        [DispId(0x00000006)]
        public ByteArray ComputeHash(VallaRel.IO.Stream inputStream)
        {
            return this._RIPEMD160.ComputeHash((System.IO.Stream)inputStream);
        }

        [DispId(0x00000007)]
        public ByteArray ComputeHash(ByteArray buffer)
        {
            return this._RIPEMD160.ComputeHash(buffer);
        }

        /// <summary>
        /// Hashes count bytes starting at offset. For example, offset 4 and count 8 hash bytes 4
        /// through 11, while offset plus count past the buffer's end makes the library throw
        /// ArgumentException.
        /// </summary>
        [DispId(0x00000008)]
        public ByteArray ComputeHash(ByteArray buffer, int offset, int count)
        {
            return this._RIPEMD160.ComputeHash(buffer, offset, count);
        }

        /// <summary>
        /// Adds one chunk to a running hash. Call it any number of times, then call
        /// TransformFinalBlock once and read Hash afterwards. The return value is the number of
        /// input bytes taken.
        /// </summary>
        [DispId(0x00000009)]
        public int TransformBlock(ByteArray inputBuffer, int inputOffset, int inputCount, ByteArray outputBuffer, int outputOffset)
        {
            return this._RIPEMD160.TransformBlock(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
        }

        /// <summary>
        /// Closes the running hash with a last chunk, where inputCount may be 0. It returns the
        /// input bytes it was given rather than the digest, so read Hash for the result.
        /// </summary>
        [DispId(0x0000000A)]
        public ByteArray TransformFinalBlock(ByteArray inputBuffer, int inputOffset, int inputCount)
        {
            return this._RIPEMD160.TransformFinalBlock(inputBuffer, inputOffset, inputCount);
        }

        /// <summary>
        /// Disposes the inner object, which every other holder of it shares. Later hash calls
        /// through this wrapper fail even though the wrapper still holds the reference.
        /// </summary>
        [DispId(0x0000000B)]
        public void Dispose()
        {
            this._RIPEMD160.Dispose();
        }

        [DispId(0x0000000C)]
        public void Clear()
        {
            this._RIPEMD160.Clear();
        }

        /// <summary>
        /// Resets the running state so a fresh hash can begin. Use it to abandon a TransformBlock
        /// sequence that was started but not finished.
        /// </summary>
        [DispId(0x0000000D)]
        public void Initialize()
        {
            this._RIPEMD160.Initialize();
        }

        [DispId(0x0000000E)]
        public override string ToString()
        {
            return this._RIPEMD160.ToString();
        }

        /// <summary>
        /// Unwraps the argument first, so a wrapper compares equal to the bare .NET object it
        /// holds. The result is whatever the inner object's own Equals decides.
        /// </summary>
        [DispId(0x0000000F)]
        public override bool Equals(object obj)
        {
            return this._RIPEMD160.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(0x00000010)]
        public bool Equals(ClrObject obj)
        {
            return this._RIPEMD160.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Delegates to the inner object so that two wrappers which are Equals also share a hash
        /// code, which keeps dictionary lookups consistent.
        /// </summary>
        [DispId(0x00000011)]
        public override int GetHashCode()
        {
            return this._RIPEMD160.GetHashCode();
        }

        [DispId(0x00000012)]
        public HashAlgorithm AsHashAlgorithm()
        {
            return ClrUtils.Wrap<HashAlgorithm>(this._RIPEMD160);
        }

        [DispId(0x00000013)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(this._RIPEMD160);
        }

        [DispId(0x00000014)]
        public ICryptoTransform AsICryptoTransform()
        {
            return ClrUtils.Wrap<ICryptoTransform>(this._RIPEMD160);
        }

        /// <summary>
        /// Hides object.GetType only when the call goes through a variable typed as this wrapper,
        /// and reports the inner .NET class. A call through an object reference still returns the
        /// wrapper class.
        /// </summary>
        [DispId(0x00000015)]
        public new Type GetType()
        {
            return this._RIPEMD160.GetType();
        }

        /// <summary>
        /// base.GetType() is object.GetType, so this returns the wrapper's own class, while GetType
        /// above returns the inner object's class.
        /// </summary>
        [DispId(0x00000016)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(0x00000017)]
        public object Unwrap()
        {
            return this._RIPEMD160;
        }

        [DispId(0x00000018)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._RIPEMD160);
        }

        [DispId(0x00000019)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._RIPEMD160);
        }
    }

    /// <summary>
    /// Holds no state. Its instance methods stand in for the static factory methods so that they
    /// can be reached through an object.
    /// </summary>
    public class RIPEMD160Helper
    {
        [DispId(0x00000000)]
        public RIPEMD160 Create()
        {
            return (RIPEMD160)System.Security.Cryptography.RIPEMD160.Create();
        }

        /// <summary>
        /// The cast runs the implicit conversion above. A null from the factory, such as for a name
        /// it does not recognise, therefore comes back as null rather than as a wrapper around
        /// null.
        /// </summary>
        [DispId(0x00000001)]
        public RIPEMD160 Create(string hashName)
        {
            return (RIPEMD160)System.Security.Cryptography.RIPEMD160.Create(hashName);
        }
    }

    public class RIPEMD160Managed : IClrObject
    {
        private System.Security.Cryptography.RIPEMD160Managed _RIPEMD160Managed;

        public RIPEMD160Managed(System.Security.Cryptography.RIPEMD160Managed rIPEMD160Managed)
        {
            this._RIPEMD160Managed = rIPEMD160Managed;
        }

        /// <summary>
        /// Creates its own managed instance. No other code holds that instance, so this wrapper
        /// alone decides when Dispose is called.
        /// </summary>
        public RIPEMD160Managed()
        {
            this._RIPEMD160Managed = new System.Security.Cryptography.RIPEMD160Managed();
        }

        /// <summary>
        /// Narrows a base RIPEMD160 wrapper to the managed implementation by asking ClrUtils.UnWrap
        /// for the inner object as a .NET RIPEMD160Managed.
        /// </summary>
        public RIPEMD160Managed(RIPEMD160 ripemd160) :
            this(ClrUtils.UnWrap<System.Security.Cryptography.RIPEMD160Managed>(ripemd160))
        { }

        public static implicit operator RIPEMD160Managed(System.Security.Cryptography.RIPEMD160Managed rIPEMD160Managed)
        {
            if (rIPEMD160Managed != null)
            {
                return new RIPEMD160Managed(rIPEMD160Managed);
            }

            return null;
        }

        public static implicit operator System.Security.Cryptography.RIPEMD160Managed(RIPEMD160Managed rIPEMD160Managed)
        {
            if (rIPEMD160Managed != null)
            {
                return rIPEMD160Managed._RIPEMD160Managed;
            }

            return null;
        }

        public static implicit operator RIPEMD160Managed(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new RIPEMD160Managed((System.Security.Cryptography.RIPEMD160Managed)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(RIPEMD160Managed rIPEMD160Managed)
        {
            if (rIPEMD160Managed != null)
            {
                return ClrUtils.AsClrObject(rIPEMD160Managed._RIPEMD160Managed);
            }

            return null;
        }

        [DispId(0x00000000)]
        public int HashSize
        {
            get
            {
                return this._RIPEMD160Managed.HashSize;
            }
        }

        [DispId(0x00000001)]
        public ByteArray Hash
        {
            get
            {
                return this._RIPEMD160Managed.Hash;
            }
        }

        [DispId(0x00000002)]
        public int InputBlockSize
        {
            get
            {
                return this._RIPEMD160Managed.InputBlockSize;
            }
        }

        [DispId(0x00000003)]
        public int OutputBlockSize
        {
            get
            {
                return this._RIPEMD160Managed.OutputBlockSize;
            }
        }

        [DispId(0x00000004)]
        public bool CanTransformMultipleBlocks
        {
            get
            {
                return this._RIPEMD160Managed.CanTransformMultipleBlocks;
            }
        }

        [DispId(0x00000005)]
        public bool CanReuseTransform
        {
            get
            {
                return this._RIPEMD160Managed.CanReuseTransform;
            }
        }

        [DispId(0x00000006)]
        public void Initialize()
        {
            this._RIPEMD160Managed.Initialize();
        }

        [DispId(0x00000007)]
        public ByteArray ComputeHash(VallaRel.IO.Stream inputStream)
        {
            return this._RIPEMD160Managed.ComputeHash((System.IO.Stream)inputStream);
        }

        [DispId(0x00000008)]
        public ByteArray ComputeHash(ByteArray buffer)
        {
            return this._RIPEMD160Managed.ComputeHash(buffer);
        }

        [DispId(0x00000009)]
        public ByteArray ComputeHash(ByteArray buffer, int offset, int count)
        {
            return this._RIPEMD160Managed.ComputeHash(buffer, offset, count);
        }

        [DispId(0x0000000A)]
        public int TransformBlock(ByteArray inputBuffer, int inputOffset, int inputCount, ByteArray outputBuffer, int outputOffset)
        {
            return this._RIPEMD160Managed.TransformBlock(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
        }

        [DispId(0x0000000B)]
        public ByteArray TransformFinalBlock(ByteArray inputBuffer, int inputOffset, int inputCount)
        {
            return this._RIPEMD160Managed.TransformFinalBlock(inputBuffer, inputOffset, inputCount);
        }

        [DispId(0x0000000C)]
        public void Dispose()
        {
            this._RIPEMD160Managed.Dispose();
        }
        
        [DispId(0x0000000D)]
        public void Clear()
        {
            this._RIPEMD160Managed.Clear();
        }

        [DispId(0x0000000E)]
        public override string ToString()
        {
            return this._RIPEMD160Managed.ToString();
        }

        [DispId(0x0000000F)]
        public override bool Equals(object obj)
        {
            return this._RIPEMD160Managed.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(0x00000010)]
        public bool Equals(ClrObject obj)
        {
            return this._RIPEMD160Managed.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(0x00000011)]
        public override int GetHashCode()
        {
            return this._RIPEMD160Managed.GetHashCode();
        }

        /// <summary>
        /// Hands the same inner instance to ClrUtils.Wrap, typed as the base RIPEMD160 wrapper.
        /// </summary>
        [DispId(0x00000012)]
        public RIPEMD160 AsRIPEMD160()
        {
            return ClrUtils.Wrap<RIPEMD160>(this._RIPEMD160Managed);
        }

        [DispId(0x00000013)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(this._RIPEMD160Managed);
        }

        [DispId(0x00000014)]
        public ICryptoTransform AsICryptoTransform()
        {
            return ClrUtils.Wrap<ICryptoTransform>(this._RIPEMD160Managed);
        }

        [DispId(0x00000015)]
        public new Type GetType()
        {
            return this._RIPEMD160Managed.GetType();
        }

        [DispId(0x00000016)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(0x00000017)]
        public object Unwrap()
        {
            return this._RIPEMD160Managed;
        }

        [DispId(0x00000018)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._RIPEMD160Managed);
        }

        [DispId(0x00000019)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._RIPEMD160Managed);
        }
    }
}
