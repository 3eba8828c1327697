/*
 * Exposes five .NET cryptography classes to COM or script callers through thin wrappers, and adds
 * a helper that offers the static keyed-hash factory as instance methods. Each wrapper keeps one
 * inner library object in a private field and forwards every property and method to it. On the way
 * it converts byte[] to and from ByteArray, and VallaRel streams to System.IO.Stream. Implicit
 * conversions move a value between the wrapper, the raw library object and a ClrObject, and each
 * one maps null to null. The inner object is the only state, so wrappers built over the same
 * instance share its key, running hash and disposal. DispId attributes give each member a fixed
 * dispatch slot, counted from zero within each class.
 */
using System;

namespace VallaRel.Security.Cryptography
{
    /// <summary>
    /// http://msdn.microsoft.com/en-us/library/system.security.cryptography.hmacsha384.aspx
    /// </summary>
    public class HMACSHA384 : IClrObject
    {
        /// <summary>
        /// This is the only state. Every member below reads or changes this instance, so rekeying
        /// or disposing it through one wrapper affects every other wrapper or raw reference that
        /// holds the same object.
        /// </summary>
        private System.Security.Cryptography.HMACSHA384 _HMACSHA384;
        /// <summary>
        /// Stores the given instance as is, with no copy and no null check. A null argument stays
        /// in the field and only fails later, with a NullReferenceException from whichever member
        /// first dereferences it.
        /// </summary>
        public HMACSHA384(System.Security.Cryptography.HMACSHA384 hMACSHA384)
        { _HMACSHA384 = hMACSHA384; }
        /// <summary>
        /// The library's parameterless constructor fills Key with random bytes. A MAC made this way
        /// can only be verified by someone who reads Key back afterwards and keeps it.
        /// </summary>
        public HMACSHA384()
        { _HMACSHA384 = new System.Security.Cryptography.HMACSHA384(); }
        /// <summary>
        /// The ByteArray is cast to byte[] before the library sees it. HMAC takes a key of any
        /// length and hashes a key longer than the 128-byte SHA-384 block down before use.
        /// </summary>
        public HMACSHA384(ByteArray key)
        { _HMACSHA384 = new System.Security.Cryptography.HMACSHA384((byte[])key); }
        /// <summary>
        /// Narrows a general HMAC wrapper to this class. ClrUtils.UnWrap extracts the inner object
        /// typed as the library HMACSHA384, and the first constructor stores it.
        /// </summary>
        public HMACSHA384(HMAC hmac)
            : this(Common.ClrUtils.UnWrap<System.Security.Cryptography.HMACSHA384>(hmac))
        { }
        /// <summary>
        /// Each conversion from the raw object builds a new wrapper. Converting one instance twice
        /// gives two distinct wrappers over the same inner object.
        /// </summary>
        public static implicit operator HMACSHA384(System.Security.Cryptography.HMACSHA384 hMACSHA384)
        { if (hMACSHA384 != null) { return new HMACSHA384(hMACSHA384); } else { return null; } }
        /// <summary>
        /// Returns the stored instance itself, so the caller works on the very object this wrapper
        /// forwards to.
        /// </summary>
        public static implicit operator System.Security.Cryptography.HMACSHA384(HMACSHA384 hMACSHA384)
        { if (hMACSHA384 != null) { return hMACSHA384._HMACSHA384; } else { return null; } }
        /// <summary>
        /// ClrUtils.UnwrapObject yields a plain object, which is then cast. If that object is not a
        /// library HMACSHA384, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator HMACSHA384(ClrObject rObject)
        { if (rObject != null) { return new HMACSHA384((System.Security.Cryptography.HMACSHA384)Common.ClrUtils.UnwrapObject(rObject)); } else { return null; } }
        /// <summary>
        /// Only the inner object goes into the ClrObject. Converting that ClrObject back later
        /// produces a new wrapper, not this one.
        /// </summary>
        public static implicit operator ClrObject(HMACSHA384 hMACSHA384)
        { if (hMACSHA384 != null) { return Common.ClrUtils.AsClrObject(hMACSHA384._HMACSHA384); } else { return null; } }
        /// <summary>
        /// Forwards the library flag directly. When it is true, the library uses its legacy HMAC
        /// block handling, so the MAC for the same key and data differs from standard HMAC-SHA-384.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool ProduceLegacyHmacValues { get { return _HMACSHA384.ProduceLegacyHmacValues; } set { _HMACSHA384.ProduceLegacyHmacValues = value; } }
        /// <summary>
        /// Reading casts the library's key bytes to ByteArray, and writing casts the value back to
        /// byte[]. The library refuses a new key while a computation is partly fed through
        /// TransformBlock.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ByteArray Key { get { return (ByteArray)_HMACSHA384.Key; } set { _HMACSHA384.Key = (byte[])value; } }
        [System.Runtime.InteropServices.DispId(2)]
        public string HashName { get { return _HMACSHA384.HashName; } set { _HMACSHA384.HashName = value; } }
        /// <summary>
        /// Gives the result size in bits. It is 384 here, so ComputeHash returns 384 / 8 = 48
        /// bytes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public int HashSize { get { return _HMACSHA384.HashSize; } }
        /// <summary>
        /// Holds the result of the last finished computation, which ComputeHash or
        /// TransformFinalBlock sets. The value is cast to ByteArray on each read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public ByteArray Hash { get { return (ByteArray)_HMACSHA384.Hash; } }
        [System.Runtime.InteropServices.DispId(5)]
        public int InputBlockSize { get { return _HMACSHA384.InputBlockSize; } }
        [System.Runtime.InteropServices.DispId(6)]
        public int OutputBlockSize { get { return _HMACSHA384.OutputBlockSize; } }
        [System.Runtime.InteropServices.DispId(7)]
        public bool CanTransformMultipleBlocks { get { return _HMACSHA384.CanTransformMultipleBlocks; } }
        [System.Runtime.InteropServices.DispId(8)]
        public bool CanReuseTransform { get { return _HMACSHA384.CanReuseTransform; } }
        /// <summary>
        /// Resets the running state of the inner object, so the next computation starts fresh under
        /// the same key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void Initialize()
        { _HMACSHA384.Initialize(); }
        /// <summary>
        /// Casts the VallaRel stream to System.IO.Stream. The library then reads it to the end and
        /// returns the finished MAC in a single call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public ByteArray ComputeHash(VallaRel.IO.Stream inputStream)
        { return (ByteArray)_HMACSHA384.ComputeHash((System.IO.Stream)inputStream); }
        [System.Runtime.InteropServices.DispId(11)]
        public ByteArray ComputeHash(ByteArray buffer)
        { return (ByteArray)_HMACSHA384.ComputeHash((byte[])buffer); }
        /// <summary>
        /// Hashes only the count bytes that begin at offset. For a 10-byte buffer, offset 2 and
        /// count 5 cover bytes 2 through 6. The library rejects ranges that run past the end.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public ByteArray ComputeHash(ByteArray buffer, int offset, int count)
        { return (ByteArray)_HMACSHA384.ComputeHash((byte[])buffer, offset, count); }
        /// <summary>
        /// This is the incremental path. Call it once per chunk and it returns the number of bytes
        /// taken in, then call TransformFinalBlock exactly once to finish. The library copies the
        /// input into outputBuffer when one is given.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public int TransformBlock(ByteArray inputBuffer, int inputOffset, int inputCount, ByteArray outputBuffer, int outputOffset)
        { return _HMACSHA384.TransformBlock((byte[])inputBuffer, inputOffset, inputCount, (byte[])outputBuffer, outputOffset); }
        /// <summary>
        /// Ends the incremental computation. The returned array holds the last input bytes, not the
        /// MAC; read the finished MAC from Hash afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public ByteArray TransformFinalBlock(ByteArray inputBuffer, int inputOffset, int inputCount)
        { return (ByteArray)_HMACSHA384.TransformFinalBlock((byte[])inputBuffer, inputOffset, inputCount); }
        [System.Runtime.InteropServices.DispId(15)]
        public void Dispose()
        { _HMACSHA384.Dispose(); }
        /// <summary>
        /// In the library, Clear disposes the inner object, so Clear and Dispose leave it in the
        /// same state.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void Clear()
        { _HMACSHA384.Clear(); }
        [System.Runtime.InteropServices.DispId(17)]
        public override string ToString()
        { return _HMACSHA384.ToString(); }
        /// <summary>
        /// Unwraps the argument first, so comparing against another wrapper compares the two inner
        /// objects under the inner type's own equality, not the two wrappers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public override bool Equals(Object obj)
        { return _HMACSHA384.Equals(Common.ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Does the same comparison for a ClrObject argument. The compiler picks this overload over
        /// Equals(object) whenever the argument's static type is ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public bool Equals(ClrObject obj)
        { return _HMACSHA384.Equals(Common.ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Takes the hash code from the inner object, so it stays consistent with both Equals
        /// overloads above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public override int GetHashCode()
        { return _HMACSHA384.GetHashCode(); }
        /// <summary>
        /// Hands the inner object to ClrUtils.Wrap to get an HMAC wrapper, which lets callers use
        /// the members of the general HMAC type over the same instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public HMAC AsHMAC()
        { return Common.ClrUtils.Wrap<HMAC>(_HMACSHA384);}
        [System.Runtime.InteropServices.DispId(22)]
        public IDisposable AsIDisposable()
        { return Common.ClrUtils.Wrap<IDisposable>(_HMACSHA384); }
        [System.Runtime.InteropServices.DispId(23)]
        public ICryptoTransform AsICryptoTransform()
        { return Common.ClrUtils.Wrap<ICryptoTransform>(_HMACSHA384); }
        /// <summary>
        /// Hides object.GetType with a member of the same name. It reports the inner object's
        /// runtime type, converted through the Type cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public Type GetType()
        { return (Type)_HMACSHA384.GetType(); }
        [System.Runtime.InteropServices.DispId(25)]
        public Type GetWrappedType()
        { return (Type)base.GetType(); }
        /// <summary>
        /// Returns the stored instance typed as object, for callers that need the raw library
        /// object without naming its type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public object Unwrap()
        { return _HMACSHA384; }
        [System.Runtime.InteropServices.DispId(27)]
        public IntPtr AsPointer()
        { return Common.ClrUtils.AsPointer(_HMACSHA384); }
        [System.Runtime.InteropServices.DispId(28)]
        public ClrObject AsClrObject()
        { return Common.ClrUtils.AsClrObject(_HMACSHA384); }
    }

    /// <summary>
    /// http://msdn.microsoft.com/en-us/library/system.security.cryptography.hmacsha512.aspx
    /// </summary>
    public class HMACSHA512 : IClrObject
    {
        /// <summary>
        /// Uses the same layout as the SHA-384 wrapper. Only the forwarded type differs, and every
        /// DispId matches slot for slot.
        /// </summary>
        private System.Security.Cryptography.HMACSHA512 _HMACSHA512;
        public HMACSHA512(System.Security.Cryptography.HMACSHA512 hMACSHA512)
        { _HMACSHA512 = hMACSHA512; }
        /// <summary>
        /// The library generates a random key here as well, so the key has to be read back before
        /// anyone else can verify a MAC.
        /// </summary>
        public HMACSHA512()
        { _HMACSHA512 = new System.Security.Cryptography.HMACSHA512(); }
        /// <summary>
        /// SHA-512 uses the same 128-byte block as SHA-384, so keys are handled the same way and
        /// only the output length changes.
        /// </summary>
        public HMACSHA512(ByteArray key)
        { _HMACSHA512 = new System.Security.Cryptography.HMACSHA512((byte[])key); }
        /// <summary>
        /// Requires the wrapped HMAC to hold a library HMACSHA512. ClrUtils.UnWrap does the
        /// extraction before the first constructor stores it.
        /// </summary>
        public HMACSHA512(HMAC hmac)
            : this(Common.ClrUtils.UnWrap<System.Security.Cryptography.HMACSHA512>(hmac))
        { }
        public static implicit operator HMACSHA512(System.Security.Cryptography.HMACSHA512 hMACSHA512)
        { if (hMACSHA512 != null) { return new HMACSHA512(hMACSHA512); } else { return null; } }
        public static implicit operator System.Security.Cryptography.HMACSHA512(HMACSHA512 hMACSHA512)
        { if (hMACSHA512 != null) { return hMACSHA512._HMACSHA512; } else { return null; } }
        /// <summary>
        /// The cast after UnwrapObject throws InvalidCastException when the ClrObject holds some
        /// other kind of object.
        /// </summary>
        public static implicit operator HMACSHA512(ClrObject rObject)
        { if (rObject != null) { return new HMACSHA512((System.Security.Cryptography.HMACSHA512)Common.ClrUtils.UnwrapObject(rObject)); } else { return null; } }
        public static implicit operator ClrObject(HMACSHA512 hMACSHA512)
        { if (hMACSHA512 != null) { return Common.ClrUtils.AsClrObject(hMACSHA512._HMACSHA512); } else { return null; } }
        [System.Runtime.InteropServices.DispId(0)]
        public bool ProduceLegacyHmacValues { get { return _HMACSHA512.ProduceLegacyHmacValues; } set { _HMACSHA512.ProduceLegacyHmacValues = value; } }
        [System.Runtime.InteropServices.DispId(1)]
        public ByteArray Key { get { return (ByteArray)_HMACSHA512.Key; } set { _HMACSHA512.Key = (byte[])value; } }
        [System.Runtime.InteropServices.DispId(2)]
        public string HashName { get { return _HMACSHA512.HashName; } set { _HMACSHA512.HashName = value; } }
        /// <summary>
        /// Gives the result size in bits. It is 512 here, so every MAC is 512 / 8 = 64 bytes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public int HashSize { get { return _HMACSHA512.HashSize; } }
        [System.Runtime.InteropServices.DispId(4)]
        public ByteArray Hash { get { return (ByteArray)_HMACSHA512.Hash; } }
        [System.Runtime.InteropServices.DispId(5)]
        public int InputBlockSize { get { return _HMACSHA512.InputBlockSize; } }
        [System.Runtime.InteropServices.DispId(6)]
        public int OutputBlockSize { get { return _HMACSHA512.OutputBlockSize; } }
        [System.Runtime.InteropServices.DispId(7)]
        public bool CanTransformMultipleBlocks { get { return _HMACSHA512.CanTransformMultipleBlocks; } }
        [System.Runtime.InteropServices.DispId(8)]
        public bool CanReuseTransform { get { return _HMACSHA512.CanReuseTransform; } }
        [System.Runtime.InteropServices.DispId(9)]
        public void Initialize()
        { _HMACSHA512.Initialize(); }
        [System.Runtime.InteropServices.DispId(10)]
        public ByteArray ComputeHash(IO.Stream inputStream)
        { return (ByteArray)_HMACSHA512.ComputeHash((System.IO.Stream)inputStream); }
        [System.Runtime.InteropServices.DispId(11)]
        public ByteArray ComputeHash(ByteArray buffer)
        { return (ByteArray)_HMACSHA512.ComputeHash((byte[])buffer); }
        /// <summary>
        /// Works the same way as the offset overload above. With a 64-byte buffer, offset 0 and
        /// count 64 give the same MAC as the whole-buffer overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public ByteArray ComputeHash(ByteArray buffer, int offset, int count)
        { return (ByteArray)_HMACSHA512.ComputeHash((byte[])buffer, offset, count); }
        /// <summary>
        /// Pair this with TransformFinalBlock. Feeding "ab" then "c" and finishing gives the same
        /// Hash as ComputeHash over "abc", because only the finish step ends the computation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public int TransformBlock(ByteArray inputBuffer, int inputOffset, int inputCount, ByteArray outputBuffer, int outputOffset)
        { return _HMACSHA512.TransformBlock((byte[])inputBuffer, inputOffset, inputCount, (byte[])outputBuffer, outputOffset); }
        [System.Runtime.InteropServices.DispId(14)]
        public ByteArray TransformFinalBlock(ByteArray inputBuffer, int inputOffset, int inputCount)
        { return (ByteArray)_HMACSHA512.TransformFinalBlock((byte[])inputBuffer, inputOffset, inputCount); }
        [System.Runtime.InteropServices.DispId(15)]
        public void Dispose()
        { _HMACSHA512.Dispose(); }
        [System.Runtime.InteropServices.DispId(16)]
        public void Clear()
        { _HMACSHA512.Clear(); }
        [System.Runtime.InteropServices.DispId(17)]
        public override string ToString()
        { return _HMACSHA512.ToString(); }
        [System.Runtime.InteropServices.DispId(18)]
        public override bool Equals(Object obj)
        { return _HMACSHA512.Equals(Common.ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(19)]
        public bool Equals(ClrObject obj)
        { return _HMACSHA512.Equals(Common.ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(20)]
        public override int GetHashCode()
        { return _HMACSHA512.GetHashCode(); }
        [System.Runtime.InteropServices.DispId(21)]
        public HMAC AsHMAC()
        { return Common.ClrUtils.Wrap<HMAC>(_HMACSHA512);}
        [System.Runtime.InteropServices.DispId(22)]
        public IDisposable AsIDisposable()
        { return Common.ClrUtils.Wrap<IDisposable>(_HMACSHA512); }
        [System.Runtime.InteropServices.DispId(23)]
        public ICryptoTransform AsICryptoTransform()
        { return Common.ClrUtils.Wrap<ICryptoTransform>(_HMACSHA512); }
        [System.Runtime.InteropServices.DispId(24)]
        public Type GetType()
        { return (Type)_HMACSHA512.GetType(); }
        [System.Runtime.InteropServices.DispId(25)]
        public Type GetWrappedType()
        { return (Type)base.GetType(); }
        [System.Runtime.InteropServices.DispId(26)]
        public object Unwrap()
        { return _HMACSHA512; }
        [System.Runtime.InteropServices.DispId(27)]
        public IntPtr AsPointer()
        { return Common.ClrUtils.AsPointer(_HMACSHA512); }
        [System.Runtime.InteropServices.DispId(28)]
        public ClrObject AsClrObject()
        { return Common.ClrUtils.AsClrObject(_HMACSHA512); }
    }

    /// <summary>
    /// http://msdn.microsoft.com/en-us/library/system.security.cryptography.keyedhashalgorithm.aspx
    /// </summary>
    public class KeyedHashAlgorithmHelper
    {
        /// <summary>
        /// Calls the library's parameterless factory, which builds the default keyed hash named in
        /// its crypto configuration with a random key. The result is cast to the KeyedHashAlgorithm
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public KeyedHashAlgorithm Create()
        { return (KeyedHashAlgorithm)System.Security.Cryptography.KeyedHashAlgorithm.Create(); }
        /// <summary>
        /// The library resolves algName through its crypto configuration, for example "HMACSHA256".
        /// For a name it does not know, it returns null before the cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public KeyedHashAlgorithm Create(string algName)
        { return (KeyedHashAlgorithm)System.Security.Cryptography.KeyedHashAlgorithm.Create(algName); }
    }

    /// <summary>
    /// http://msdn.microsoft.com/en-us/library/system.security.cryptography.keysizes.aspx
    /// </summary>
    public class KeySizes : IClrObject
    {
        /// <summary>
        /// Holds the library's range of legal key sizes. The wrapper has no setters because the
        /// library object exposes none.
        /// </summary>
        private System.Security.Cryptography.KeySizes _KeySizes;
        public KeySizes(System.Security.Cryptography.KeySizes keySizes)
        { _KeySizes = keySizes; }
        /// <summary>
        /// All three values are in bits. For example, minSize 128, maxSize 256 and skipSize 64
        /// allow 128, 192 and 256. A single legal size is written with min equal to max and skip 0.
        /// </summary>
        public KeySizes(int minSize, int maxSize, int skipSize)
        { _KeySizes = new System.Security.Cryptography.KeySizes(minSize, maxSize, skipSize); }
        public static implicit operator KeySizes(System.Security.Cryptography.KeySizes keySizes)
        { if (keySizes != null) { return new KeySizes(keySizes); } else { return null; } }
        public static implicit operator System.Security.Cryptography.KeySizes(KeySizes keySizes)
        { if (keySizes != null) { return keySizes._KeySizes; } else { return null; } }
        /// <summary>
        /// Unwraps the ClrObject and casts the result. An object of another type makes the cast
        /// throw InvalidCastException.
        /// </summary>
        public static implicit operator KeySizes(ClrObject rObject)
        { if (rObject != null) { return new KeySizes((System.Security.Cryptography.KeySizes)Common.ClrUtils.UnwrapObject(rObject)); } else { return null; } }
        public static implicit operator ClrObject(KeySizes keySizes)
        { if (keySizes != null) { return Common.ClrUtils.AsClrObject(keySizes._KeySizes); } else { return null; } }
        [System.Runtime.InteropServices.DispId(0)]
        public int MinSize { get { return _KeySizes.MinSize; } }
        [System.Runtime.InteropServices.DispId(1)]
        public int MaxSize { get { return _KeySizes.MaxSize; } }
        [System.Runtime.InteropServices.DispId(2)]
        public int SkipSize { get { return _KeySizes.SkipSize; } }
        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString()
        { return _KeySizes.ToString(); }
        /// <summary>
        /// Unwraps the argument first, so two wrappers over one library instance compare by their
        /// inner objects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(Object obj)
        { return _KeySizes.Equals(Common.ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        { return _KeySizes.Equals(Common.ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        { return _KeySizes.GetHashCode(); }
        [System.Runtime.InteropServices.DispId(7)]
        public Type GetType()
        { return (Type)_KeySizes.GetType(); }
        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType()
        { return (Type)base.GetType(); }
        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap()
        { return _KeySizes; }
        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer()
        { return Common.ClrUtils.AsPointer(_KeySizes); }
        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject()
        { return Common.ClrUtils.AsClrObject(_KeySizes); }
    }

    /// <summary>
    /// http://msdn.microsoft.com/en-us/library/system.security.cryptography.mactripledes.aspx
    /// </summary>
    public class MACTripleDES : IClrObject
    {
        /// <summary>
        /// Holds the TripleDES-based MAC. The library class derives from KeyedHashAlgorithm and not
        /// from HMAC, which is why this wrapper has no HashName or legacy flag.
        /// </summary>
        private System.Security.Cryptography.MACTripleDES _MACTripleDES;
        public MACTripleDES(System.Security.Cryptography.MACTripleDES mACTripleDES)
        { _MACTripleDES = mACTripleDES; }
        /// <summary>
        /// The library creates a TripleDES key at random. The MAC is the last CBC block of the
        /// encrypted data, 64 bits long.
        /// </summary>
        public MACTripleDES()
        { _MACTripleDES = new System.Security.Cryptography.MACTripleDES(); }
        /// <summary>
        /// rgbKey becomes the TripleDES key and must be 16 or 24 bytes. The library throws
        /// CryptographicException for other lengths and for known weak keys.
        /// </summary>
        public MACTripleDES(ByteArray rgbKey)
        { _MACTripleDES = new System.Security.Cryptography.MACTripleDES((byte[])rgbKey); }
        /// <summary>
        /// strTripleDES names the TripleDES implementation that the library creates through its
        /// crypto configuration before it applies rgbKey.
        /// </summary>
        public MACTripleDES(string strTripleDES, ByteArray rgbKey)
        { _MACTripleDES = new System.Security.Cryptography.MACTripleDES(strTripleDES, (byte[])rgbKey); }
        /// <summary>
        /// Narrows a KeyedHashAlgorithm wrapper. ClrUtils.UnWrap must find a library MACTripleDES
        /// inside it.
        /// </summary>
        public MACTripleDES(KeyedHashAlgorithm keyedhashalgorithm)
            : this(Common.ClrUtils.UnWrap<System.Security.Cryptography.MACTripleDES>(keyedhashalgorithm))
        { }
        public static implicit operator MACTripleDES(System.Security.Cryptography.MACTripleDES mACTripleDES)
        { if (mACTripleDES != null) { return new MACTripleDES(mACTripleDES); } else { return null; } }
        public static implicit operator System.Security.Cryptography.MACTripleDES(MACTripleDES mACTripleDES)
        { if (mACTripleDES != null) { return mACTripleDES._MACTripleDES; } else { return null; } }
        public static implicit operator MACTripleDES(ClrObject rObject)
        { if (rObject != null) { return new MACTripleDES((System.Security.Cryptography.MACTripleDES)Common.ClrUtils.UnwrapObject(rObject)); } else { return null; } }
        public static implicit operator ClrObject(MACTripleDES mACTripleDES)
        { if (mACTripleDES != null) { return Common.ClrUtils.AsClrObject(mACTripleDES._MACTripleDES); } else { return null; } }
        /// <summary>
        /// Sets how the final partial block is filled, and the library default is
        /// PaddingMode.Zeros. Example: 13 input bytes with an 8-byte block leave 5 bytes, which are
        /// padded to 8, so 16 bytes are enciphered. The enum passes through without wrapping.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Security.Cryptography.PaddingMode Padding { get { return _MACTripleDES.Padding; } set { _MACTripleDES.Padding = value; } }
        /// <summary>
        /// Key reads and writes go through the TripleDES instance inside the library, which applies
        /// the same length and weak-key checks as the constructor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ByteArray Key { get { return (ByteArray)_MACTripleDES.Key; } set { _MACTripleDES.Key = (byte[])value; } }
        /// <summary>
        /// Gives the result size in bits. It is 64 here, which is one 8-byte TripleDES block, so
        /// every MAC is 8 bytes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public int HashSize { get { return _MACTripleDES.HashSize; } }
        [System.Runtime.InteropServices.DispId(3)]
        public ByteArray Hash { get { return (ByteArray)_MACTripleDES.Hash; } }
        [System.Runtime.InteropServices.DispId(4)]
        public int InputBlockSize { get { return _MACTripleDES.InputBlockSize; } }
        [System.Runtime.InteropServices.DispId(5)]
        public int OutputBlockSize { get { return _MACTripleDES.OutputBlockSize; } }
        [System.Runtime.InteropServices.DispId(6)]
        public bool CanTransformMultipleBlocks { get { return _MACTripleDES.CanTransformMultipleBlocks; } }
        [System.Runtime.InteropServices.DispId(7)]
        public bool CanReuseTransform { get { return _MACTripleDES.CanReuseTransform; } }
        [System.Runtime.InteropServices.DispId(8)]
        public void Initialize()
        { _MACTripleDES.Initialize(); }
        /// <summary>
        /// This class has one property fewer before this point than the HMAC wrappers, so its
        /// DispIds run one lower: this member is 9 here and 10 there. Callers that bind by number
        /// must use this class's own numbering.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public ByteArray ComputeHash(IO.Stream inputStream)
        { return (ByteArray)_MACTripleDES.ComputeHash((System.IO.Stream)inputStream); }
        [System.Runtime.InteropServices.DispId(10)]
        public ByteArray ComputeHash(ByteArray buffer)
        { return (ByteArray)_MACTripleDES.ComputeHash((byte[])buffer); }
        [System.Runtime.InteropServices.DispId(11)]
        public ByteArray ComputeHash(ByteArray buffer, int offset, int count)
        { return (ByteArray)_MACTripleDES.ComputeHash((byte[])buffer, offset, count); }
        [System.Runtime.InteropServices.DispId(12)]
        public int TransformBlock(ByteArray inputBuffer, int inputOffset, int inputCount, ByteArray outputBuffer, int outputOffset)
        { return _MACTripleDES.TransformBlock((byte[])inputBuffer, inputOffset, inputCount, (byte[])outputBuffer, outputOffset); }
        /// <summary>
        /// Ends an incremental computation. Padding is applied here to any bytes still buffered,
        /// and the finished MAC is then read from Hash.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public ByteArray TransformFinalBlock(ByteArray inputBuffer, int inputOffset, int inputCount)
        { return (ByteArray)_MACTripleDES.TransformFinalBlock((byte[])inputBuffer, inputOffset, inputCount); }
        [System.Runtime.InteropServices.DispId(14)]
        public void Dispose()
        { _MACTripleDES.Dispose(); }
        [System.Runtime.InteropServices.DispId(15)]
        public void Clear()
        { _MACTripleDES.Clear(); }
        [System.Runtime.InteropServices.DispId(16)]
        public override string ToString()
        { return _MACTripleDES.ToString(); }
        [System.Runtime.InteropServices.DispId(17)]
        public override bool Equals(Object obj)
        { return _MACTripleDES.Equals(Common.ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(18)]
        public bool Equals(ClrObject obj)
        { return _MACTripleDES.Equals(Common.ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(19)]
        public override int GetHashCode()
        { return _MACTripleDES.GetHashCode(); }
        /// <summary>
        /// Re-wraps the inner object as the KeyedHashAlgorithm wrapper, its library base class,
        /// rather than as HMAC.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public KeyedHashAlgorithm AsKeyedHashAlgorithm()
        { return Common.ClrUtils.Wrap<KeyedHashAlgorithm>(_MACTripleDES);}
        [System.Runtime.InteropServices.DispId(21)]
        public IDisposable AsIDisposable()
        { return Common.ClrUtils.Wrap<IDisposable>(_MACTripleDES); }
        [System.Runtime.InteropServices.DispId(22)]
        public ICryptoTransform AsICryptoTransform()
        { return Common.ClrUtils.Wrap<ICryptoTransform>(_MACTripleDES); }
        [System.Runtime.InteropServices.DispId(23)]
        public Type GetType()
        { return (Type)_MACTripleDES.GetType(); }
        [System.Runtime.InteropServices.DispId(24)]
        public Type GetWrappedType()
        { return (Type)base.GetType(); }
        [System.Runtime.InteropServices.DispId(25)]
        public object Unwrap()
        { return _MACTripleDES; }
        [System.Runtime.InteropServices.DispId(26)]
        public IntPtr AsPointer()
        { return Common.ClrUtils.AsPointer(_MACTripleDES); }
        [System.Runtime.InteropServices.DispId(27)]
        public ClrObject AsClrObject()
        { return Common.ClrUtils.AsClrObject(_MACTripleDES); }
    }

    /// <summary>
    /// https://msdn.microsoft.com/en-us/library/system.security.cryptography.manifestsignatureinformation.aspx
    /// </summary>
    public class ManifestSignatureInformation : IClrObject
    {
        /// <summary>
        /// The library class has no public constructor, so this wrapper only ever holds an instance
        /// that some other library call has produced.
        /// </summary>
        private System.Security.Cryptography.ManifestSignatureInformation _ManifestSignatureInformation;
        public ManifestSignatureInformation(System.Security.Cryptography.ManifestSignatureInformation manifestSignatureInformation)
        { _ManifestSignatureInformation = manifestSignatureInformation; }
        public static implicit operator ManifestSignatureInformation(System.Security.Cryptography.ManifestSignatureInformation manifestSignatureInformation)
        { if (manifestSignatureInformation != null) { return new ManifestSignatureInformation(manifestSignatureInformation); } else { return null; } }
        public static implicit operator System.Security.Cryptography.ManifestSignatureInformation(ManifestSignatureInformation manifestSignatureInformation)
        { if (manifestSignatureInformation != null) { return manifestSignatureInformation._ManifestSignatureInformation; } else { return null; } }
        public static implicit operator ManifestSignatureInformation(ClrObject rObject)
        { if (rObject != null) { return new ManifestSignatureInformation((System.Security.Cryptography.ManifestSignatureInformation)Common.ClrUtils.UnwrapObject(rObject)); } else { return null; } }
        public static implicit operator ClrObject(ManifestSignatureInformation manifestSignatureInformation)
        { if (manifestSignatureInformation != null) { return Common.ClrUtils.AsClrObject(manifestSignatureInformation._ManifestSignatureInformation); } else { return null; } }
        /// <summary>
        /// Forwards the Authenticode part of the result, converted through the
        /// AuthenticodeSignatureInformation wrapper cast. The property is read-only because the
        /// library object is.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public X509Certificates.AuthenticodeSignatureInformation AuthenticodeSignature { get { return (X509Certificates.AuthenticodeSignatureInformation)_ManifestSignatureInformation.AuthenticodeSignature; } }
        /// <summary>
        /// Returns the library ManifestKinds value unchanged, since enums pass through without a
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public System.Security.ManifestKinds Manifest { get { return _ManifestSignatureInformation.Manifest; } }
        /// <summary>
        /// Forwards the strong-name part of the result, converted through the
        /// StrongNameSignatureInformation wrapper cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public StrongNameSignatureInformation StrongNameSignature { get { return (StrongNameSignatureInformation)_ManifestSignatureInformation.StrongNameSignature; } }
        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString()
        { return _ManifestSignatureInformation.ToString(); }
        /// <summary>
        /// Unwraps the argument first, so the comparison uses the inner objects under the library
        /// type's own equality.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(Object obj)
        { return _ManifestSignatureInformation.Equals(Common.ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        { return _ManifestSignatureInformation.Equals(Common.ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        { return _ManifestSignatureInformation.GetHashCode(); }
        [System.Runtime.InteropServices.DispId(7)]
        public Type GetType()
        { return (Type)_ManifestSignatureInformation.GetType(); }
        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType()
        { return (Type)base.GetType(); }
        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap()
        { return _ManifestSignatureInformation; }
        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer()
        { return Common.ClrUtils.AsPointer(_ManifestSignatureInformation); }
        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject()
        { return Common.ClrUtils.AsClrObject(_ManifestSignatureInformation); }
    }
}
