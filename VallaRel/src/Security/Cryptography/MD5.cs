/*
 * Wraps framework MD5 hash objects and a mask-generation object in VallaRel types, and gives each
 * member a fixed DispId so late-bound callers can reach it by dispatch number. Every wrapper holds
 * one framework instance in a private field and forwards each call to it. Casts convert
 * VallaRel.ByteArray, Stream, IntPtr and Type values to and from their framework counterparts.
 * Implicit operators move a value between the wrapper, the raw framework type and ClrObject, and
 * each maps null to null. MD5Helper lets callers get an instance without naming a concrete class:
 * it calls the framework factory and wraps the result through MD5's implicit conversion.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using VallaRel.Common;
using VallaRel.Text;

namespace VallaRel.Security.Cryptography
{
    /// <summary>
    /// Exposes a framework MaskGenerationMethod. That type is abstract, so any non-null stored
    /// instance is a concrete subclass supplied by the caller. GenerateMask, at DispId 0, hands the
    /// seed bytes and the requested length to that instance and returns its mask as a ByteArray.
    /// Under the framework contract, a call with cbReturn 32 yields 32 bytes derived from the seed.
    /// </summary>
    public class MaskGenerationMethod : IClrObject
    {
        // Fields
        private global::System.Security.Cryptography.MaskGenerationMethod _MaskGenerationMethod;
      
        // Constructors 
        public MaskGenerationMethod(global::System.Security.Cryptography.MaskGenerationMethod maskGenerationMethod) { _MaskGenerationMethod = maskGenerationMethod; }

        // Type Conversions
        public static implicit operator MaskGenerationMethod(global::System.Security.Cryptography.MaskGenerationMethod maskGenerationMethod)
        {
            // Null is passed through rather than wrapped, so a null framework reference never
            // becomes a wrapper whose field is null and whose members would then throw
            // NullReferenceException.
            if(maskGenerationMethod != null)
                return new MaskGenerationMethod(maskGenerationMethod);
            return null;
        }
        /// <summary>
        /// Hands back the exact instance stored at construction, so a wrapper can be passed
        /// straight to framework APIs that take the abstract type.
        /// </summary>
        public static implicit operator System.Security.Cryptography.MaskGenerationMethod(MaskGenerationMethod maskGenerationMethod)
        {
            if(maskGenerationMethod != null)
                return maskGenerationMethod._MaskGenerationMethod;
            return null;
        }
        /// <summary>
        /// The test compares against a ClrObject-typed null, so ClrObject's equality operator, if
        /// that type declares one, decides the null case; a null result yields a null wrapper.
        /// </summary>
        public static implicit operator MaskGenerationMethod(ClrObject rObject) {
            // The cast to the framework type throws InvalidCastException at run time when the
            // unwrapped value is not a MaskGenerationMethod, so a ClrObject holding a string, for
            // example, cannot convert.
            if(!(rObject == (ClrObject)null))
                return new MaskGenerationMethod((System.Security.Cryptography.MaskGenerationMethod)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        /// <summary>
        /// Goes through ClrUtils.AsClrObject on the inner instance, the same call the AsClrObject
        /// method makes, so both routes produce the same kind of result.
        /// </summary>
        public static implicit operator ClrObject(MaskGenerationMethod maskGenerationMethod) {
            if(maskGenerationMethod != null)
                return ClrUtils.AsClrObject(maskGenerationMethod._MaskGenerationMethod);
            return null;            
        }

        // Methods
        [global::System.Runtime.InteropServices.DispId(0)]
        public global::VallaRel.ByteArray GenerateMask(global::VallaRel.ByteArray rgbSeed, global::System.Int32 cbReturn) { return (global::VallaRel.ByteArray)_MaskGenerationMethod.GenerateMask((global::System.Byte[])rgbSeed, (global::System.Int32)cbReturn); }
        /// <summary>
        /// Reports the framework object's text, not the wrapper's, because the call is forwarded to
        /// the inner instance.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        public override global::System.String ToString() { return (global::System.String)_MaskGenerationMethod.ToString(); }
        /// <summary>
        /// The argument is unwrapped before comparing, so passing another wrapper or ClrObject
        /// around the same framework instance compares the two inner objects. For types that keep
        /// Object's reference equality, the result is true only for that same instance.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        public override global::System.Boolean Equals(global::System.Object obj) { return (global::System.Boolean)_MaskGenerationMethod.Equals((global::System.Object)ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Takes a ClrObject directly under its own DispId and unwraps it the same way as the
        /// object overload.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        public global::System.Boolean Equals(global::VallaRel.ClrObject obj) { return (global::System.Boolean)_MaskGenerationMethod.Equals((global::System.Object)ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Forwards to the inner object, so wrappers that are equal under Equals also share a hash
        /// code and behave consistently as dictionary keys.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        public override global::System.Int32 GetHashCode() { return (global::System.Int32)_MaskGenerationMethod.GetHashCode(); }
        /// <summary>
        /// Hides Object.GetType with new and returns the wrapped framework object's runtime type,
        /// for example PKCS1MaskGenerationMethod for that subclass, as a VallaRel.Type. A call
        /// through a reference typed as object still reaches Object.GetType and sees the wrapper
        /// class.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        public new global::VallaRel.Type GetType() { return (global::VallaRel.Type)_MaskGenerationMethod.GetType(); }
        /// <summary>
        /// base.GetType() bypasses the hiding GetType above and reports the wrapper's own class,
        /// VallaRel.Security.Cryptography.MaskGenerationMethod.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        public global::VallaRel.Type GetWrappedType()
        {
            return (global::VallaRel.Type)base.GetType();
        }
        /// <summary>
        /// Returns the stored framework instance itself as object, the same reference that the
        /// implicit conversion to the framework type yields.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        public object Unwrap()
        {
            return (global::System.Object)_MaskGenerationMethod;
        }
        /// <summary>
        /// Passes the inner instance to ClrUtils.AsPointer and casts the result to System.IntPtr,
        /// which then converts to VallaRel.IntPtr on return.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        public VallaRel.IntPtr AsPointer()
        {
            return (global::System.IntPtr)ClrUtils.AsPointer(_MaskGenerationMethod);
        }
        [global::System.Runtime.InteropServices.DispId(9)]
        public global::VallaRel.ClrObject AsClrObject()
        {
            return (global::VallaRel.ClrObject)ClrUtils.AsClrObject(_MaskGenerationMethod);
        }
    }
 
    /// <summary>
    /// Wraps a framework MD5, the abstract base for MD5 implementations, so any concrete provider
    /// can sit behind it, including those from MD5Cng.AsMD5, MD5CryptoServiceProvider.AsMD5 and
    /// MD5Helper. The hashing members follow the framework's incremental contract. Feed data with
    /// TransformBlock, finish with TransformFinalBlock once, then read Hash. Initialize resets
    /// partial state. After Dispose or Clear, the framework object rejects further hashing with
    /// ObjectDisposedException.
    /// </summary>
    public class MD5 : IClrObject
    {
        // Fields
        private global::System.Security.Cryptography.MD5 _MD5;
      
        // Constructors 
        public MD5(global::System.Security.Cryptography.MD5 mD5) { _MD5 = mD5; }
        /// <summary>
        /// Obtains the inner framework MD5 from a HashAlgorithm wrapper through ClrUtils.UnWrap,
        /// then chains to the primary constructor. It pairs with AsHashAlgorithm, which goes the
        /// other way.
        /// </summary>
        public MD5(global::VallaRel.Security.Cryptography.HashAlgorithm hashalgorithm) : this((System.Security.Cryptography.MD5)ClrUtils.UnWrap<System.Security.Cryptography.MD5>(hashalgorithm)) {  }

        // Type Conversions
        public static implicit operator MD5(global::System.Security.Cryptography.MD5 mD5)
        {
            // Lets a framework MD5, such as the one MD5.Create returns, be assigned to this
            // wrapper type; both MD5Helper.Create overloads rely on this conversion.
            if(mD5 != null)
                return new MD5(mD5);
            return null;
        }
        public static implicit operator System.Security.Cryptography.MD5(MD5 mD5)
        {
            if(mD5 != null)
                return mD5._MD5;
            return null;
        }
        public static implicit operator MD5(ClrObject rObject) {
            // A ClrObject whose unwrapped value is any framework MD5 subclass converts; anything
            // else fails the cast with InvalidCastException.
            if(!(rObject == (ClrObject)null))
                return new MD5((System.Security.Cryptography.MD5)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(MD5 mD5) {
            if(mD5 != null)
                return ClrUtils.AsClrObject(mD5._MD5);
            return null;            
        }

        // Methods
        [global::System.Runtime.InteropServices.DispId(0)]
        public global::System.Int32 HashSize { get { return (global::System.Int32)_MD5.HashSize; } }
        /// <summary>
        /// Hash holds the last digest once TransformFinalBlock or ComputeHash has run. HashSize
        /// above is 128 bits, so Hash is 16 bytes. Reading it partway through a TransformBlock
        /// sequence makes the framework throw CryptographicUnrecoverableException, and reading it
        /// after Dispose throws ObjectDisposedException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        public global::VallaRel.ByteArray Hash { get { return (global::VallaRel.ByteArray)_MD5.Hash; } }
        /// <summary>
        /// For hash algorithms the framework reports input and output block sizes of 1, so
        /// TransformBlock accepts any byte count rather than whole blocks.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        public global::System.Int32 InputBlockSize { get { return (global::System.Int32)_MD5.InputBlockSize; } }
        [global::System.Runtime.InteropServices.DispId(3)]
        public global::System.Int32 OutputBlockSize { get { return (global::System.Int32)_MD5.OutputBlockSize; } }
        [global::System.Runtime.InteropServices.DispId(4)]
        public global::System.Boolean CanTransformMultipleBlocks { get { return (global::System.Boolean)_MD5.CanTransformMultipleBlocks; } }
        [global::System.Runtime.InteropServices.DispId(5)]
        public global::System.Boolean CanReuseTransform { get { return (global::System.Boolean)_MD5.CanReuseTransform; } }
        /// <summary>
        /// Reads the stream through to its end and returns the 16-byte digest of everything read,
        /// then resets the running state so the next call starts fresh.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        public global::VallaRel.ByteArray ComputeHash(global::VallaRel.IO.Stream inputStream) { return (global::VallaRel.ByteArray)_MD5.ComputeHash((global::System.IO.Stream)inputStream); }
        /// <summary>
        /// An empty buffer is valid and yields the digest of zero bytes; the whole array is hashed
        /// regardless of where meaningful data ends.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        public global::VallaRel.ByteArray ComputeHash(global::VallaRel.ByteArray buffer) { return (global::VallaRel.ByteArray)_MD5.ComputeHash((global::System.Byte[])buffer); }
        /// <summary>
        /// Hashes only count bytes starting at offset: offset 4 and count 8 on a 20-byte buffer
        /// cover indexes 4 through 11. If offset plus count exceeds the buffer length, the
        /// framework throws ArgumentException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        public global::VallaRel.ByteArray ComputeHash(global::VallaRel.ByteArray buffer, global::System.Int32 offset, global::System.Int32 count) { return (global::VallaRel.ByteArray)_MD5.ComputeHash((global::System.Byte[])buffer, (global::System.Int32)offset, (global::System.Int32)count); }
        /// <summary>
        /// Adds inputCount bytes to the running digest, copies them to outputBuffer at outputOffset
        /// and returns inputCount. For example, hashing 100 bytes with TransformBlock(buf, 0, 64,
        /// out, 0) returns 64 and leaves the digest unfinished until TransformFinalBlock.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        public global::System.Int32 TransformBlock(global::VallaRel.ByteArray inputBuffer, global::System.Int32 inputOffset, global::System.Int32 inputCount, global::VallaRel.ByteArray outputBuffer, global::System.Int32 outputOffset) { return (global::System.Int32)_MD5.TransformBlock((global::System.Byte[])inputBuffer, (global::System.Int32)inputOffset, (global::System.Int32)inputCount, (global::System.Byte[])outputBuffer, (global::System.Int32)outputOffset); }
        /// <summary>
        /// Closes the sequence. Continuing the example, TransformFinalBlock(buf, 64, 36) hashes the
        /// last 36 bytes, returns a 36-byte copy of them rather than the digest, and makes Hash
        /// readable. inputCount 0 is allowed when all the data already went through TransformBlock.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10)]
        public global::VallaRel.ByteArray TransformFinalBlock(global::VallaRel.ByteArray inputBuffer, global::System.Int32 inputOffset, global::System.Int32 inputCount) { return (global::VallaRel.ByteArray)_MD5.TransformFinalBlock((global::System.Byte[])inputBuffer, (global::System.Int32)inputOffset, (global::System.Int32)inputCount); }
        /// <summary>
        /// Disposes the shared framework instance, so every wrapper built around that same
        /// instance, including ones made by the implicit conversions, becomes unusable as well.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(11)]
        public void Dispose() { _MD5.Dispose(); }
        /// <summary>
        /// The framework's Clear releases the instance the same way Dispose does, so no hashing is
        /// possible afterwards.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(12)]
        public void Clear() { _MD5.Clear(); }
        /// <summary>
        /// Discards any partial TransformBlock state so a new digest can start; ComputeHash resets
        /// state on its own after finishing.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(13)]
        public void Initialize() { _MD5.Initialize(); }
        [global::System.Runtime.InteropServices.DispId(14)]
        public override global::System.String ToString() { return (global::System.String)_MD5.ToString(); }
        [global::System.Runtime.InteropServices.DispId(15)]
        public override global::System.Boolean Equals(global::System.Object obj) { return (global::System.Boolean)_MD5.Equals((global::System.Object)ClrUtils.UnwrapObject(obj)); }
        [global::System.Runtime.InteropServices.DispId(16)]
        public global::System.Boolean Equals(global::VallaRel.ClrObject obj) { return (global::System.Boolean)_MD5.Equals((global::System.Object)ClrUtils.UnwrapObject(obj)); }
        [global::System.Runtime.InteropServices.DispId(17)]
        public override global::System.Int32 GetHashCode() { return (global::System.Int32)_MD5.GetHashCode(); }
        /// <summary>
        /// Hands the inner object to ClrUtils.Wrap under the HashAlgorithm wrapper type, for code
        /// typed against the base class; the MD5(HashAlgorithm) constructor converts back.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(18)]
        public global::VallaRel.Security.Cryptography.HashAlgorithm AsHashAlgorithm()
        {
            return (global::VallaRel.Security.Cryptography.HashAlgorithm)ClrUtils.Wrap<global::VallaRel.Security.Cryptography.HashAlgorithm>(_MD5);
        }
        [global::System.Runtime.InteropServices.DispId(19)]
        public global::VallaRel.IDisposable AsIDisposable()
        {
            return (global::VallaRel.IDisposable)ClrUtils.Wrap<global::VallaRel.IDisposable>(_MD5);
        }
        [global::System.Runtime.InteropServices.DispId(20)]
        public global::VallaRel.Security.Cryptography.ICryptoTransform AsICryptoTransform()
        {
            return (global::VallaRel.Security.Cryptography.ICryptoTransform)ClrUtils.Wrap<global::VallaRel.Security.Cryptography.ICryptoTransform>(_MD5);
        }
        /// <summary>
        /// Returns the concrete framework class behind the wrapper, for example
        /// MD5CryptoServiceProvider when the wrapper holds one, rather than the abstract MD5.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(21)]
        public new global::VallaRel.Type GetType() { return (global::VallaRel.Type)_MD5.GetType(); }
        [global::System.Runtime.InteropServices.DispId(22)]
        public global::VallaRel.Type GetWrappedType()
        {
            return (global::VallaRel.Type)base.GetType();
        }
        [global::System.Runtime.InteropServices.DispId(23)]
        public object Unwrap()
        {
            return (global::System.Object)_MD5;
        }
        [global::System.Runtime.InteropServices.DispId(24)]
        public VallaRel.IntPtr AsPointer()
        {
            return (global::System.IntPtr)ClrUtils.AsPointer(_MD5);
        }
        [global::System.Runtime.InteropServices.DispId(25)]
        public global::VallaRel.ClrObject AsClrObject()
        {
            return (global::VallaRel.ClrObject)ClrUtils.AsClrObject(_MD5);
        }
    }

    /// <summary>
    /// Wraps the framework's MD5 implementation built on Windows Cryptography Next Generation. Its
    /// members match the MD5 wrapper's, but the DispIds differ: Initialize is at 6 here and at 14
    /// there. Late-bound callers therefore have to use each class's own numbering.
    /// </summary>
    public class MD5Cng : IClrObject
    {
        // Fields
        private global::System.Security.Cryptography.MD5Cng _MD5Cng;
      
        // Constructors 
        public MD5Cng(global::System.Security.Cryptography.MD5Cng mD5Cng) { _MD5Cng = mD5Cng; }
        /// <summary>
        /// Creates and owns a new framework MD5Cng; calling Dispose or Clear on this wrapper
        /// releases it.
        /// </summary>
        public MD5Cng() { _MD5Cng = new System.Security.Cryptography.MD5Cng(); }
        /// <summary>
        /// Extracts a framework MD5Cng from an MD5 wrapper through ClrUtils.UnWrap and then uses
        /// the primary constructor. It pairs with AsMD5, which produces such a wrapper from this
        /// class.
        /// </summary>
        public MD5Cng(global::VallaRel.Security.Cryptography.MD5 md5) : this((System.Security.Cryptography.MD5Cng)ClrUtils.UnWrap<System.Security.Cryptography.MD5Cng>(md5)) {  }

        // Type Conversions
        public static implicit operator MD5Cng(global::System.Security.Cryptography.MD5Cng mD5Cng)
        {
            if(mD5Cng != null)
                return new MD5Cng(mD5Cng);
            return null;
        }
        public static implicit operator System.Security.Cryptography.MD5Cng(MD5Cng mD5Cng)
        {
            if(mD5Cng != null)
                return mD5Cng._MD5Cng;
            return null;
        }
        public static implicit operator MD5Cng(ClrObject rObject) {
            if(!(rObject == (ClrObject)null))
                return new MD5Cng((System.Security.Cryptography.MD5Cng)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(MD5Cng mD5Cng) {
            if(mD5Cng != null)
                return ClrUtils.AsClrObject(mD5Cng._MD5Cng);
            return null;            
        }

        // Methods
        [global::System.Runtime.InteropServices.DispId(0)]
        public global::System.Int32 HashSize { get { return (global::System.Int32)_MD5Cng.HashSize; } }
        [global::System.Runtime.InteropServices.DispId(1)]
        public global::VallaRel.ByteArray Hash { get { return (global::VallaRel.ByteArray)_MD5Cng.Hash; } }
        [global::System.Runtime.InteropServices.DispId(2)]
        public global::System.Int32 InputBlockSize { get { return (global::System.Int32)_MD5Cng.InputBlockSize; } }
        [global::System.Runtime.InteropServices.DispId(3)]
        public global::System.Int32 OutputBlockSize { get { return (global::System.Int32)_MD5Cng.OutputBlockSize; } }
        [global::System.Runtime.InteropServices.DispId(4)]
        public global::System.Boolean CanTransformMultipleBlocks { get { return (global::System.Boolean)_MD5Cng.CanTransformMultipleBlocks; } }
        [global::System.Runtime.InteropServices.DispId(5)]
        public global::System.Boolean CanReuseTransform { get { return (global::System.Boolean)_MD5Cng.CanReuseTransform; } }
        /// <summary>
        /// Resets the running digest, for example after abandoning a TransformBlock sequence
        /// midway, so the next TransformBlock begins a new hash.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        public void Initialize() { _MD5Cng.Initialize(); }
        [global::System.Runtime.InteropServices.DispId(7)]
        public global::VallaRel.ByteArray ComputeHash(global::VallaRel.IO.Stream inputStream) { return (global::VallaRel.ByteArray)_MD5Cng.ComputeHash((global::System.IO.Stream)inputStream); }
        [global::System.Runtime.InteropServices.DispId(8)]
        public global::VallaRel.ByteArray ComputeHash(global::VallaRel.ByteArray buffer) { return (global::VallaRel.ByteArray)_MD5Cng.ComputeHash((global::System.Byte[])buffer); }
        [global::System.Runtime.InteropServices.DispId(9)]
        public global::VallaRel.ByteArray ComputeHash(global::VallaRel.ByteArray buffer, global::System.Int32 offset, global::System.Int32 count) { return (global::VallaRel.ByteArray)_MD5Cng.ComputeHash((global::System.Byte[])buffer, (global::System.Int32)offset, (global::System.Int32)count); }
        /// <summary>
        /// inputOffset plus inputCount must stay within inputBuffer, and the copy to outputBuffer
        /// needs inputCount bytes of room from outputOffset; otherwise the framework throws
        /// ArgumentException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10)]
        public global::System.Int32 TransformBlock(global::VallaRel.ByteArray inputBuffer, global::System.Int32 inputOffset, global::System.Int32 inputCount, global::VallaRel.ByteArray outputBuffer, global::System.Int32 outputOffset) { return (global::System.Int32)_MD5Cng.TransformBlock((global::System.Byte[])inputBuffer, (global::System.Int32)inputOffset, (global::System.Int32)inputCount, (global::System.Byte[])outputBuffer, (global::System.Int32)outputOffset); }
        [global::System.Runtime.InteropServices.DispId(11)]
        public global::VallaRel.ByteArray TransformFinalBlock(global::VallaRel.ByteArray inputBuffer, global::System.Int32 inputOffset, global::System.Int32 inputCount) { return (global::VallaRel.ByteArray)_MD5Cng.TransformFinalBlock((global::System.Byte[])inputBuffer, (global::System.Int32)inputOffset, (global::System.Int32)inputCount); }
        [global::System.Runtime.InteropServices.DispId(12)]
        public void Dispose() { _MD5Cng.Dispose(); }
        [global::System.Runtime.InteropServices.DispId(13)]
        public void Clear() { _MD5Cng.Clear(); }
        [global::System.Runtime.InteropServices.DispId(14)]
        public override global::System.String ToString() { return (global::System.String)_MD5Cng.ToString(); }
        [global::System.Runtime.InteropServices.DispId(15)]
        public override global::System.Boolean Equals(global::System.Object obj) { return (global::System.Boolean)_MD5Cng.Equals((global::System.Object)ClrUtils.UnwrapObject(obj)); }
        [global::System.Runtime.InteropServices.DispId(16)]
        public global::System.Boolean Equals(global::VallaRel.ClrObject obj) { return (global::System.Boolean)_MD5Cng.Equals((global::System.Object)ClrUtils.UnwrapObject(obj)); }
        [global::System.Runtime.InteropServices.DispId(17)]
        public override global::System.Int32 GetHashCode() { return (global::System.Int32)_MD5Cng.GetHashCode(); }
        /// <summary>
        /// Lets this CNG-backed instance be passed wherever the general MD5 wrapper is expected,
        /// such as code typed against MD5 or the MD5Cng(MD5) constructor.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(18)]
        public global::VallaRel.Security.Cryptography.MD5 AsMD5()
        {
            return (global::VallaRel.Security.Cryptography.MD5)ClrUtils.Wrap<global::VallaRel.Security.Cryptography.MD5>(_MD5Cng);
        }
        [global::System.Runtime.InteropServices.DispId(19)]
        public global::VallaRel.IDisposable AsIDisposable()
        {
            return (global::VallaRel.IDisposable)ClrUtils.Wrap<global::VallaRel.IDisposable>(_MD5Cng);
        }
        [global::System.Runtime.InteropServices.DispId(20)]
        public global::VallaRel.Security.Cryptography.ICryptoTransform AsICryptoTransform()
        {
            return (global::VallaRel.Security.Cryptography.ICryptoTransform)ClrUtils.Wrap<global::VallaRel.Security.Cryptography.ICryptoTransform>(_MD5Cng);
        }
        [global::System.Runtime.InteropServices.DispId(21)]
        public new global::VallaRel.Type GetType() { return (global::VallaRel.Type)_MD5Cng.GetType(); }
        [global::System.Runtime.InteropServices.DispId(22)]
        public global::VallaRel.Type GetWrappedType()
        {
            return (global::VallaRel.Type)base.GetType();
        }
        [global::System.Runtime.InteropServices.DispId(23)]
        public object Unwrap()
        {
            return (global::System.Object)_MD5Cng;
        }
        [global::System.Runtime.InteropServices.DispId(24)]
        public VallaRel.IntPtr AsPointer()
        {
            return (global::System.IntPtr)ClrUtils.AsPointer(_MD5Cng);
        }
        [global::System.Runtime.InteropServices.DispId(25)]
        public global::VallaRel.ClrObject AsClrObject()
        {
            return (global::VallaRel.ClrObject)ClrUtils.AsClrObject(_MD5Cng);
        }
    }

    /// <summary>
    /// Wraps the framework MD5 implementation backed by a Windows cryptographic service provider.
    /// Apart from the concrete type it holds and the constructor that creates it, this class
    /// mirrors MD5Cng member for member, with the same DispId numbering.
    /// </summary>
    public class MD5CryptoServiceProvider : IClrObject
    {
        // Fields
        private global::System.Security.Cryptography.MD5CryptoServiceProvider _MD5CryptoServiceProvider;
      
        // Constructors 
        public MD5CryptoServiceProvider(global::System.Security.Cryptography.MD5CryptoServiceProvider mD5CryptoServiceProvider) { _MD5CryptoServiceProvider = mD5CryptoServiceProvider; }
        /// <summary>
        /// Creates a fresh provider instance that this wrapper owns; release it with Dispose or
        /// Clear when hashing is done.
        /// </summary>
        public MD5CryptoServiceProvider() { _MD5CryptoServiceProvider = new System.Security.Cryptography.MD5CryptoServiceProvider(); }
        /// <summary>
        /// Recovers a framework MD5CryptoServiceProvider from a general MD5 wrapper via
        /// ClrUtils.UnWrap, the counterpart of AsMD5 on this class.
        /// </summary>
        public MD5CryptoServiceProvider(global::VallaRel.Security.Cryptography.MD5 md5) : this((System.Security.Cryptography.MD5CryptoServiceProvider)ClrUtils.UnWrap<System.Security.Cryptography.MD5CryptoServiceProvider>(md5)) {  }

        // Type Conversions
        public static implicit operator MD5CryptoServiceProvider(global::System.Security.Cryptography.MD5CryptoServiceProvider mD5CryptoServiceProvider)
        {
            if(mD5CryptoServiceProvider != null)
                return new MD5CryptoServiceProvider(mD5CryptoServiceProvider);
            return null;
        }
        public static implicit operator System.Security.Cryptography.MD5CryptoServiceProvider(MD5CryptoServiceProvider mD5CryptoServiceProvider)
        {
            if(mD5CryptoServiceProvider != null)
                return mD5CryptoServiceProvider._MD5CryptoServiceProvider;
            return null;
        }
        public static implicit operator MD5CryptoServiceProvider(ClrObject rObject) {
            if(!(rObject == (ClrObject)null))
                return new MD5CryptoServiceProvider((System.Security.Cryptography.MD5CryptoServiceProvider)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(MD5CryptoServiceProvider mD5CryptoServiceProvider) {
            if(mD5CryptoServiceProvider != null)
                return ClrUtils.AsClrObject(mD5CryptoServiceProvider._MD5CryptoServiceProvider);
            return null;            
        }

        // Methods
        [global::System.Runtime.InteropServices.DispId(0)]
        public global::System.Int32 HashSize { get { return (global::System.Int32)_MD5CryptoServiceProvider.HashSize; } }
        [global::System.Runtime.InteropServices.DispId(1)]
        public global::VallaRel.ByteArray Hash { get { return (global::VallaRel.ByteArray)_MD5CryptoServiceProvider.Hash; } }
        [global::System.Runtime.InteropServices.DispId(2)]
        public global::System.Int32 InputBlockSize { get { return (global::System.Int32)_MD5CryptoServiceProvider.InputBlockSize; } }
        [global::System.Runtime.InteropServices.DispId(3)]
        public global::System.Int32 OutputBlockSize { get { return (global::System.Int32)_MD5CryptoServiceProvider.OutputBlockSize; } }
        [global::System.Runtime.InteropServices.DispId(4)]
        public global::System.Boolean CanTransformMultipleBlocks { get { return (global::System.Boolean)_MD5CryptoServiceProvider.CanTransformMultipleBlocks; } }
        [global::System.Runtime.InteropServices.DispId(5)]
        public global::System.Boolean CanReuseTransform { get { return (global::System.Boolean)_MD5CryptoServiceProvider.CanReuseTransform; } }
        /// <summary>
        /// Resets the provider's running state; call it before starting another digest if a
        /// TransformBlock sequence was left unfinished.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        public void Initialize() { _MD5CryptoServiceProvider.Initialize(); }
        [global::System.Runtime.InteropServices.DispId(7)]
        public global::VallaRel.ByteArray ComputeHash(global::VallaRel.IO.Stream inputStream) { return (global::VallaRel.ByteArray)_MD5CryptoServiceProvider.ComputeHash((global::System.IO.Stream)inputStream); }
        [global::System.Runtime.InteropServices.DispId(8)]
        public global::VallaRel.ByteArray ComputeHash(global::VallaRel.ByteArray buffer) { return (global::VallaRel.ByteArray)_MD5CryptoServiceProvider.ComputeHash((global::System.Byte[])buffer); }
        [global::System.Runtime.InteropServices.DispId(9)]
        public global::VallaRel.ByteArray ComputeHash(global::VallaRel.ByteArray buffer, global::System.Int32 offset, global::System.Int32 count) { return (global::VallaRel.ByteArray)_MD5CryptoServiceProvider.ComputeHash((global::System.Byte[])buffer, (global::System.Int32)offset, (global::System.Int32)count); }
        [global::System.Runtime.InteropServices.DispId(10)]
        public global::System.Int32 TransformBlock(global::VallaRel.ByteArray inputBuffer, global::System.Int32 inputOffset, global::System.Int32 inputCount, global::VallaRel.ByteArray outputBuffer, global::System.Int32 outputOffset) { return (global::System.Int32)_MD5CryptoServiceProvider.TransformBlock((global::System.Byte[])inputBuffer, (global::System.Int32)inputOffset, (global::System.Int32)inputCount, (global::System.Byte[])outputBuffer, (global::System.Int32)outputOffset); }
        [global::System.Runtime.InteropServices.DispId(11)]
        public global::VallaRel.ByteArray TransformFinalBlock(global::VallaRel.ByteArray inputBuffer, global::System.Int32 inputOffset, global::System.Int32 inputCount) { return (global::VallaRel.ByteArray)_MD5CryptoServiceProvider.TransformFinalBlock((global::System.Byte[])inputBuffer, (global::System.Int32)inputOffset, (global::System.Int32)inputCount); }
        /// <summary>
        /// After Dispose, reading Hash or hashing again throws ObjectDisposedException from the
        /// framework provider.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(12)]
        public void Dispose() { _MD5CryptoServiceProvider.Dispose(); }
        [global::System.Runtime.InteropServices.DispId(13)]
        public void Clear() { _MD5CryptoServiceProvider.Clear(); }
        [global::System.Runtime.InteropServices.DispId(14)]
        public override global::System.String ToString() { return (global::System.String)_MD5CryptoServiceProvider.ToString(); }
        [global::System.Runtime.InteropServices.DispId(15)]
        public override global::System.Boolean Equals(global::System.Object obj) { return (global::System.Boolean)_MD5CryptoServiceProvider.Equals((global::System.Object)ClrUtils.UnwrapObject(obj)); }
        [global::System.Runtime.InteropServices.DispId(16)]
        public global::System.Boolean Equals(global::VallaRel.ClrObject obj) { return (global::System.Boolean)_MD5CryptoServiceProvider.Equals((global::System.Object)ClrUtils.UnwrapObject(obj)); }
        [global::System.Runtime.InteropServices.DispId(17)]
        public override global::System.Int32 GetHashCode() { return (global::System.Int32)_MD5CryptoServiceProvider.GetHashCode(); }
        /// <summary>
        /// Presents the provider through the general MD5 wrapper, so code written against MD5 can
        /// use it without knowing the concrete class.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(18)]
        public global::VallaRel.Security.Cryptography.MD5 AsMD5()
        {
            return (global::VallaRel.Security.Cryptography.MD5)ClrUtils.Wrap<global::VallaRel.Security.Cryptography.MD5>(_MD5CryptoServiceProvider);
        }
        [global::System.Runtime.InteropServices.DispId(19)]
        public global::VallaRel.IDisposable AsIDisposable()
        {
            return (global::VallaRel.IDisposable)ClrUtils.Wrap<global::VallaRel.IDisposable>(_MD5CryptoServiceProvider);
        }
        [global::System.Runtime.InteropServices.DispId(20)]
        public global::VallaRel.Security.Cryptography.ICryptoTransform AsICryptoTransform()
        {
            return (global::VallaRel.Security.Cryptography.ICryptoTransform)ClrUtils.Wrap<global::VallaRel.Security.Cryptography.ICryptoTransform>(_MD5CryptoServiceProvider);
        }
        [global::System.Runtime.InteropServices.DispId(21)]
        public new global::VallaRel.Type GetType() { return (global::VallaRel.Type)_MD5CryptoServiceProvider.GetType(); }
        [global::System.Runtime.InteropServices.DispId(22)]
        public global::VallaRel.Type GetWrappedType()
        {
            return (global::VallaRel.Type)base.GetType();
        }
        [global::System.Runtime.InteropServices.DispId(23)]
        public object Unwrap()
        {
            return (global::System.Object)_MD5CryptoServiceProvider;
        }
        [global::System.Runtime.InteropServices.DispId(24)]
        public VallaRel.IntPtr AsPointer()
        {
            return (global::System.IntPtr)ClrUtils.AsPointer(_MD5CryptoServiceProvider);
        }
        [global::System.Runtime.InteropServices.DispId(25)]
        public global::VallaRel.ClrObject AsClrObject()
        {
            return (global::VallaRel.ClrObject)ClrUtils.AsClrObject(_MD5CryptoServiceProvider);
        }
    }
 
    /// <summary>
    /// Its methods are instance methods, so a late-bound caller needs an MD5Helper object to reach
    /// the framework's static MD5.Create factories. The class holds no state, so one instance can
    /// serve any number of calls.
    /// </summary>
    public class MD5Helper
    {
        // Methods
        [global::System.Runtime.InteropServices.DispId(0)]

        public global::VallaRel.Security.Cryptography.MD5 Create()
        {
            // The framework chooses its default MD5 implementation. The result converts through
            // MD5's implicit operator, and the caller owns the returned wrapper and should dispose
            // it.
            return (global::VallaRel.Security.Cryptography.MD5)global::System.Security.Cryptography.MD5.Create();
        }
        /// <summary>
        /// The blank line between the attribute and the method has no effect; DispId 1 applies to
        /// the Create overload below.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]

        public global::VallaRel.Security.Cryptography.MD5 Create(global::System.String algName)
        {
            // algName is looked up in the framework's crypto configuration, for example "MD5". For
            // an unknown name the framework returns null, which the implicit conversion turns into
            // a null wrapper. A name that maps to a non-MD5 algorithm fails the framework's own
            // cast with InvalidCastException.
            return (global::VallaRel.Security.Cryptography.MD5)global::System.Security.Cryptography.MD5.Create((global::System.String)algName);
        }
    }
}
