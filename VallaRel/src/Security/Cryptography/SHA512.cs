/*
 * Wraps an existing framework SHA512 hash object and forwards most public members to it under
 * DispId numbers that late-bound callers invoke. There is no parameterless constructor. An
 * instance comes from a framework SHA512, from a HashAlgorithm wrapper through ClrUtils.UnWrap, or
 * from an implicit conversion, and each conversion maps null to null. Digests are 64 bytes
 * (HashSize 512). Hashing runs through ComputeHash, or through TransformBlock followed by
 * TransformFinalBlock and then Hash.
 */
using System;
using VallaRel;
using VallaRel.Common;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Expando;

namespace VallaRel.Security.Cryptography 
{ 
	public class SHA512 : IClrObject
	{
		/// <summary>
		/// Any concrete framework SHA512 can sit here, so which implementation computes the digest
		/// depends on what the caller supplied.
		/// </summary>
		private System.Security.Cryptography.SHA512 _SHA512;
		public SHA512(System.Security.Cryptography.SHA512 sHA512) 
		{
			this._SHA512 = sHA512;
		}
		public SHA512(HashAlgorithm hashalgorithm)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Cryptography.SHA512>(hashalgorithm))
		{ }
		public static implicit operator SHA512(System.Security.Cryptography.SHA512 sHA512) 
		{
			if (sHA512 != null)
				 return new SHA512(sHA512);
			return null;
		}

		public static implicit operator System.Security.Cryptography.SHA512(SHA512 sHA512) 
		{
			if (sHA512 != null)
				 return sHA512._SHA512;
			return null;
		}

		/// <summary>
		/// Accepts any framework SHA512 subclass from ClrUtils.UnwrapObject; other types throw
		/// InvalidCastException at the cast.
		/// </summary>
		public static implicit operator SHA512 (ClrObject rObject)
		{
			if (rObject != null)
				return new SHA512((System.Security.Cryptography.SHA512)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject (SHA512 sHA512)
		{
			if (sHA512 != null)
				return ClrUtils.AsClrObject(sHA512._SHA512);
			return null;
		}
		#region "Public Backward-compatibility methods, delegate to wrapped object."
		[DispId(0)]
		public int HashSize { 
			get { return this._SHA512.HashSize; } 
		}
		/// <summary>
		/// Holds the 64-byte digest only after a hash has been finished.
		/// </summary>
		[DispId(1)]
		public ByteArray Hash { 
			get { return (ByteArray) this._SHA512.Hash; } 
		}
		[DispId(2)]
		public int InputBlockSize { 
			get { return this._SHA512.InputBlockSize; } 
		}
		[DispId(3)]
		public int OutputBlockSize { 
			get { return this._SHA512.OutputBlockSize; } 
		}
		[DispId(4)]
		public bool CanTransformMultipleBlocks { 
			get { return this._SHA512.CanTransformMultipleBlocks; } 
		}
		[DispId(5)]
		public bool CanReuseTransform { 
			get { return this._SHA512.CanReuseTransform; } 
		}
		[DispId(6)]
		public ByteArray ComputeHash(IO.Stream inputStream)
		{
			 return (ByteArray) this._SHA512.ComputeHash(inputStream);
		}
		[DispId(7)]
		public ByteArray ComputeHash(ByteArray buffer)
		{
			 return (ByteArray) this._SHA512.ComputeHash(buffer);
		}
		[DispId(8)]
		public ByteArray ComputeHash(ByteArray buffer, int offset, int count)
		{
			 return (ByteArray) this._SHA512.ComputeHash(buffer, offset, count);
		}
		/// <summary>
		/// Returns inputCount, for example 128 for TransformBlock(buf, 0, 128, null, 0); the output
		/// buffer may be null when no copy of the input is wanted.
		/// </summary>
		[DispId(9)]
		public int TransformBlock(ByteArray inputBuffer, int inputOffset, int inputCount, ByteArray outputBuffer, int outputOffset)
		{
			 return this._SHA512.TransformBlock(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
		}
		[DispId(10)]
		public ByteArray TransformFinalBlock(ByteArray inputBuffer, int inputOffset, int inputCount)
		{
			 return (ByteArray) this._SHA512.TransformFinalBlock(inputBuffer, inputOffset, inputCount);
		}
		[DispId(11)]
		public void Dispose()
		{
			 this._SHA512.Dispose();
		}
		[DispId(12)]
		public void Clear()
		{
			 this._SHA512.Clear();
		}
		/// <summary>
		/// Initialize has DispId 13 here but 6 in the SHA384 wrappers, so callers dispatching by
		/// number must use this class's own IDs.
		/// </summary>
		[DispId(13)]
		public void Initialize()
		{
			 this._SHA512.Initialize();
		}
		[DispId(14)]
		public override string ToString()
		{
			 return this._SHA512.ToString();
		}
		[DispId(15)]
		public override bool Equals(object obj)
		{
			 return this._SHA512.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(16)]
		public bool Equals(ClrObject obj)
		{
			 return this._SHA512.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(17)]
		public override int GetHashCode()
		{
			 return this._SHA512.GetHashCode();
		}
		/// <summary>
		/// Gives the inner SHA512, not this wrapper, to ClrUtils.Wrap to get the HashAlgorithm
		/// view.
		/// </summary>
		[DispId(18)]
		public HashAlgorithm AsHashAlgorithm()
		{
			 return VallaRel.Common.ClrUtils.Wrap<HashAlgorithm>(this._SHA512);
		}
		[DispId(19)]
		public IDisposable AsIDisposable()
		{
			 return VallaRel.Common.ClrUtils.Wrap<IDisposable>(this._SHA512);
		}
		[DispId(20)]
		public ICryptoTransform AsICryptoTransform()
		{
			 return VallaRel.Common.ClrUtils.Wrap<ICryptoTransform>(this._SHA512);
		}
		#endregion
		#region "Standard Methods, delegate to wrapped object."
		[DispId(21)]
		public new Type GetType()
		{
			return (Type) this._SHA512.GetType();
		}
		[DispId(22)]
		public Type GetWrappedType()
		{
			// base.GetType yields this wrapper's type, the opposite of what GetType above returns.
			return (Type) base.GetType();
		}
		[DispId(23)]
		public Object Unwrap()
		{
			// Returns the inner framework object itself, for passing to framework APIs.
			return this._SHA512;
		}
		[DispId(24)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._SHA512);
		}
		[DispId(25)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._SHA512);
		}
		#endregion
	}
}
