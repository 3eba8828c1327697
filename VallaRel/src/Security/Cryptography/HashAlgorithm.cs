/*
 * Exposes a .NET hash algorithm to late-bound callers. It holds one
 * System.Security.Cryptography.HashAlgorithm and forwards each member to it, converting byte
 * arrays, streams and types through VallaRel wrapper types on the way in and out. Implicit
 * conversions move between the wrapper, the raw .NET object and ClrObject, and each maps a null
 * source to null, so wrappers such as Policy.Hash can take this type where .NET expects the raw
 * algorithm. For incremental use, call TransformBlock for each chunk, then TransformFinalBlock
 * once, and only then read Hash.
 */
using VallaRel.IO;
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using VallaRel.Common;
using RObject = VallaRel.ClrObject;

namespace VallaRel.Security.Cryptography
{
    public class HashAlgorithm : IClrObject
    {
        /// <summary>
        /// The only state. Every member dereferences it, so a wrapper built around null throws
        /// NullReferenceException on its first use.
        /// </summary>
        private System.Security.Cryptography.HashAlgorithm _HashAlgorithm;
        public HashAlgorithm(System.Security.Cryptography.HashAlgorithm hashAlgorithm) { this._HashAlgorithm = hashAlgorithm; }
        public static implicit operator HashAlgorithm(System.Security.Cryptography.HashAlgorithm hashAlgorithm)
        {
            return ((hashAlgorithm != null)
                      ? new VallaRel.Security.Cryptography.HashAlgorithm(hashAlgorithm)
                      : null);
        }
        public static implicit operator System.Security.Cryptography.HashAlgorithm(VallaRel.Security.Cryptography.HashAlgorithm hashAlgorithm)
        {
            return ((hashAlgorithm != null) 
                      ? hashAlgorithm._HashAlgorithm 
                      : null);
        }
        /// <summary>
        /// Unwraps the ClrObject through ClrUtils and casts the result to the .NET algorithm; the
        /// cast throws InvalidCastException when the unwrapped object is some other type.
        /// </summary>
        public static implicit operator HashAlgorithm(RObject rObject)
        {
            return (!(rObject == null))
                      ? new HashAlgorithm((System.Security.Cryptography.HashAlgorithm)ClrUtils.UnwrapObject(rObject))
                      : null;
        }
        public static implicit operator RObject(HashAlgorithm hashAlgorithm)
        {
            return ((hashAlgorithm != null) 
                      ? ClrUtils.AsClrObject(hashAlgorithm._HashAlgorithm) 
                      : null);
        }
        /// <summary>
        /// DispId values are the dispatch identifiers late-bound callers use, numbered from 0 in
        /// declaration order. Each overload gets its own, so renumbering changes what existing
        /// callers reach. HashSize is in bits, so SHA-256 reports 256 while Hash is 32 bytes.
        /// </summary>
        [ DispId(0) ] public int HashSize { get { return _HashAlgorithm.HashSize; } }
        /// <summary>
        /// Holds the digest of the last completed computation, from ComputeHash or
        /// TransformFinalBlock.
        /// </summary>
        [ DispId(1) ] public VallaRel.ByteArray Hash { get { return (ByteArray)_HashAlgorithm.Hash; } }
        [ DispId(2) ] public int InputBlockSize { get { return _HashAlgorithm.InputBlockSize; } }
        [ DispId(3) ] public int OutputBlockSize { get { return _HashAlgorithm.OutputBlockSize; } }
        [ DispId(4) ] public bool CanTransformMultipleBlocks { get { return _HashAlgorithm.CanTransformMultipleBlocks; } }
        [ DispId(5) ] public bool CanReuseTransform { get { return _HashAlgorithm.CanReuseTransform; } }
        [ DispId(6) ] public VallaRel.ByteArray ComputeHash(VallaRel.IO.Stream inputStream) { return (ByteArray)_HashAlgorithm.ComputeHash((System.IO.Stream)inputStream); }
        [ DispId(7) ] public VallaRel.ByteArray ComputeHash(VallaRel.ByteArray buffer) { return (ByteArray)_HashAlgorithm.ComputeHash((byte[])buffer); }
        /// <summary>
        /// Hashes only count bytes starting at offset; for example, offset 4 with count 10 covers
        /// bytes 4 through 13.
        /// </summary>
        [ DispId(8) ] public VallaRel.ByteArray ComputeHash(VallaRel.ByteArray buffer,int offset,int count) { return (ByteArray)_HashAlgorithm.ComputeHash((byte[])buffer,offset,count); }
        /// <summary>
        /// Feeds one chunk into the running hash without finishing it and returns the number of
        /// bytes processed; TransformFinalBlock must follow before Hash is read.
        /// </summary>
        [ DispId(9) ] public int TransformBlock(VallaRel.ByteArray inputBuffer,int inputOffset,int inputCount,VallaRel.ByteArray outputBuffer,int outputOffset) { return _HashAlgorithm.TransformBlock((byte[])inputBuffer,inputOffset,inputCount,(byte[])outputBuffer,outputOffset); }
        [ DispId(10) ] public VallaRel.ByteArray TransformFinalBlock(VallaRel.ByteArray inputBuffer,int inputOffset,int inputCount) { return (ByteArray)_HashAlgorithm.TransformFinalBlock((byte[])inputBuffer,inputOffset,inputCount); }
        [ DispId(11) ] public void Dispose() { _HashAlgorithm.Dispose(); }
        [ DispId(12) ] public void Clear() { _HashAlgorithm.Clear(); }
        [ DispId(13) ] public void Initialize() { _HashAlgorithm.Initialize(); }
        [ DispId(14) ] public override string ToString() { return _HashAlgorithm.ToString(); }
        [ DispId(15) ] public override bool Equals(object obj) { return _HashAlgorithm.Equals(ClrUtils.UnwrapObject(obj)); }
        [ DispId(16) ] public bool Equals(RObject obj) { return _HashAlgorithm.Equals(ClrUtils.UnwrapObject(obj)); }
        [ DispId(17) ] public override int GetHashCode() { return _HashAlgorithm.GetHashCode(); }
        /// <summary>
        /// Both As methods wrap the same underlying algorithm under an interface wrapper, so calls
        /// through either act on this instance's state.
        /// </summary>
        [ DispId(18) ] public VallaRel.IDisposable AsIDisposable() { return ClrUtils.Wrap<VallaRel.IDisposable>(_HashAlgorithm); }
        [ DispId(19) ] public VallaRel.Security.Cryptography.ICryptoTransform AsICryptoTransform() { return ClrUtils.Wrap<VallaRel.Security.Cryptography.ICryptoTransform>(_HashAlgorithm); }
        [ DispId(20) ] public VallaRel.Type GetType() { return (System.Type)_HashAlgorithm.GetType(); }
        /// <summary>
        /// Returns the runtime type of this wrapper itself, whereas GetType returns the type of the
        /// wrapped algorithm.
        /// </summary>
        [ DispId(21) ] public VallaRel.Type GetWrappedType() { return (System.Type)base.GetType(); }
        [ DispId(22) ] public object Unwrap() { return _HashAlgorithm; }
        [ DispId(23) ] public IntPtr AsPointer() { return ClrUtils.AsPointer(_HashAlgorithm); }
        [ DispId(24) ] public VallaRel.ClrObject AsClrObject() { return ClrUtils.AsClrObject(_HashAlgorithm); }
    }
}
