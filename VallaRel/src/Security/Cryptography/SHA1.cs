/*
 * Wraps a platform SHA1 hash object and forwards each property and method to it. The platform SHA1
 * is abstract, so there is no parameterless constructor. An instance always comes from an existing
 * platform object or from a HashAlgorithm wrapper. Hashing runs either in one ComputeHash call or
 * as TransformBlock calls closed by TransformFinalBlock, after which Hash holds the digest.
 * Disposing the wrapper disposes the shared inner object.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.IO;
using rSystemSecurityCryptographyRSAParameters = System.Security.Cryptography.RSAParameters;
using rSystemSecurityCryptographyRandomNumberGenerator = System.Security.Cryptography.RandomNumberGenerator;
using rSystemSecurityCryptographyAsymmetricAlgorithm = System.Security.Cryptography.AsymmetricAlgorithm;
using rSystemSecurityCryptographyHashAlgorithm = System.Security.Cryptography.HashAlgorithm;
using rSystemSecurityCryptographySHA1 = System.Security.Cryptography.SHA1;
using rSystemSecurityCryptographyKeyedHashAlgorithm = System.Security.Cryptography.KeyedHashAlgorithm;
using rSystemSecurityCryptographySHA512Managed = System.Security.Cryptography.SHA512Managed;
using rSystemSecurityCryptographyRNGCryptoServiceProvider = System.Security.Cryptography.RNGCryptoServiceProvider;
using rSystemSecurityCryptographyFromBase64TransformMode = System.Security.Cryptography.FromBase64TransformMode;
using rSystemSecurityCryptographyCryptoStreamMode = System.Security.Cryptography.CryptoStreamMode;

namespace VallaRel.Security.Cryptography
{
	/// <summary>Returns a reference to CLR instance System.Security.Cryptography.SHA1</summary>
	public class SHA1 : IClrObject
	{
		#region Constructor and Extensions
		/// <summary>
		/// The wrapped hash object; its running state is shared with every wrapper of the same
		/// instance.
		/// </summary>
		private	rSystemSecurityCryptographySHA1 _SHA1;
		public SHA1(System.Security.Cryptography.SHA1 sHA1){_SHA1 = sHA1;}
		/// <summary>
		/// Unwraps a base HashAlgorithm wrapper as SHA1 and chains to the wrapping constructor.
		/// </summary>
		public SHA1(HashAlgorithm hashalgorithm):this(ClrUtils.UnWrap<rSystemSecurityCryptographySHA1>(hashalgorithm)){}
		public static implicit operator SHA1(System.Security.Cryptography.SHA1 sHA1) {return sHA1 != null ? new SHA1(sHA1) : null;}
		public static implicit operator rSystemSecurityCryptographySHA1(SHA1 sHA1) {return sHA1 != null ? sHA1._SHA1 : null;}
		/// <summary>
		/// Throws InvalidCastException when the unwrapped object is not a SHA1.
		/// </summary>
		public static implicit operator SHA1(ClrObject rObject) { return rObject != null ? new SHA1((rSystemSecurityCryptographySHA1)ClrUtils.UnwrapObject(rObject)) : null; }
		public static implicit operator ClrObject(SHA1 sHA1) { return sHA1 != null ? ClrUtils.AsClrObject(sHA1._SHA1) : null; }
		#endregion

		#region Methods and Properties
		/// <summary>
		/// 160 bits, so Hash and each ComputeHash result are 20 bytes.
		/// </summary>
		[DispId(0)]
		public	int HashSize { get { return _SHA1.HashSize; } }
		/// <summary>
		/// Available only after a hash has finished. Reading it earlier throws in the platform.
		/// </summary>
		[DispId(1)]
		public	ByteArray Hash { get { return _SHA1.Hash; } }
		[DispId(2)]
		public	int InputBlockSize { get { return _SHA1.InputBlockSize; } }
		[DispId(3)]
		public	int OutputBlockSize { get { return _SHA1.OutputBlockSize; } }
		[DispId(4)]
		public	bool CanTransformMultipleBlocks { get { return _SHA1.CanTransformMultipleBlocks; } }
		[DispId(5)]
		public	bool CanReuseTransform { get { return _SHA1.CanReuseTransform; } }
		[DispId(6)]
		public	ByteArray ComputeHash( VallaRel.IO.Stream inputStream) {return _SHA1.ComputeHash( inputStream);}
		[DispId(7)]
		public	ByteArray ComputeHash( ByteArray buffer) {return _SHA1.ComputeHash( buffer);}
		/// <summary>
		/// Hashes count bytes starting at offset. With a 10-byte buffer, offset 2 and count 5 cover
		/// bytes 2 through 6. A range past the end throws ArgumentException.
		/// </summary>
		[DispId(8)]
		public	ByteArray ComputeHash( ByteArray buffer,  int offset,  int count) {return _SHA1.ComputeHash( buffer,  offset,  count);}
		/// <summary>
		/// Adds bytes to the running hash and returns inputCount. When outputBuffer is given, the
		/// input is copied there unchanged.
		/// </summary>
		[DispId(9)]
		public	int TransformBlock( ByteArray inputBuffer,  int inputOffset,  int inputCount,  ByteArray outputBuffer,  int outputOffset) {return _SHA1.TransformBlock( inputBuffer,  inputOffset,  inputCount,  outputBuffer,  outputOffset);}
		/// <summary>
		/// Adds the last bytes and finishes the hash, so Hash becomes readable. It returns a copy
		/// of the input, not the digest.
		/// </summary>
		[DispId(10)]
		public	ByteArray TransformFinalBlock( ByteArray inputBuffer,  int inputOffset,  int inputCount) {return _SHA1.TransformFinalBlock( inputBuffer,  inputOffset,  inputCount);}
		/// <summary>
		/// Disposes the shared inner object, so any later call through any wrapper of it fails.
		/// </summary>
		[DispId(11)]
		public	void Dispose() {_SHA1.Dispose();}
		[DispId(12)]
		public	void Clear() {_SHA1.Clear();}
		/// <summary>
		/// Resets the running state so the same object can hash new data.
		/// </summary>
		[DispId(13)]
		public	void Initialize() {_SHA1.Initialize();}
		[DispId(14)]
		public	override string ToString() {return _SHA1.ToString();}
		/// <summary>
		/// Unwraps the argument before comparing.
		/// </summary>
		[DispId(15)]
		public	override bool Equals( object obj) {return _SHA1.Equals( ClrUtils.UnwrapObject(obj));}
		[DispId(16)]
		public	bool Equals( ClrObject obj) {return _SHA1.Equals( ClrUtils.UnwrapObject(obj));}
		[DispId(17)]
		public	override int GetHashCode() {return _SHA1.GetHashCode();}
		/// <summary>
		/// Views over the same inner object, so hashing state is shared.
		/// </summary>
		[DispId(18)]
		public	HashAlgorithm AsHashAlgorithm(){return ClrUtils.Wrap<HashAlgorithm>(_SHA1);}
		[DispId(19)]
		public	IDisposable AsIDisposable(){return ClrUtils.Wrap<IDisposable>(_SHA1);}
		[DispId(20)]
		public	ICryptoTransform AsICryptoTransform(){return ClrUtils.Wrap<ICryptoTransform>(_SHA1);}
		/// <summary>
		/// Type of the inner SHA1 implementation; GetWrappedType gives the wrapper's.
		/// </summary>
		[DispId(21)]
		public	Type GetType() { return (Type)_SHA1.GetType(); }
		[DispId(22)]
		public	Type GetWrappedType() { return (Type)base.GetType(); }
		/// <summary>
		/// Returns the live inner hash object.
		/// </summary>
		[DispId(23)]
		public	object Unwrap(){ return _SHA1; }
		[DispId(24)]
		public	IntPtr AsPointer() { return ClrUtils.AsPointer(_SHA1); }
		[DispId(25)]
		public	ClrObject AsClrObject() { return ClrUtils.AsClrObject(_SHA1); }
		#endregion

		#region COM Event

		#endregion
	}
}
