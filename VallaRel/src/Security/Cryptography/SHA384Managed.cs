/*
 * Forwards hashing calls from a wrapper to one framework SHA384Managed, the managed-code SHA-384
 * implementation, and tags each public member with a DispId so late-bound callers reach it by
 * number. The parameterless constructor creates a fresh hasher. The other constructors adopt an
 * existing one, either directly or through ClrUtils.UnWrap of a SHA384 wrapper. Implicit
 * conversions to and from the framework type and ClrObject map null to null. One-shot hashing uses
 * ComputeHash; step-by-step hashing uses TransformBlock repeatedly, then TransformFinalBlock once,
 * then Hash.
 */
using System;
using VallaRel;
using VallaRel.Common;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Expando;

namespace VallaRel.Security.Cryptography 
{ 
	public class SHA384Managed : IClrObject
	{
		/// <summary>
		/// Held for the wrapper's lifetime; Unwrap, AsPointer and AsClrObject all expose this
		/// instance rather than the wrapper.
		/// </summary>
		private System.Security.Cryptography.SHA384Managed _SHA384Managed;
		public SHA384Managed(System.Security.Cryptography.SHA384Managed sHA384Managed) 
		{
			this._SHA384Managed = sHA384Managed;
		}
		public SHA384Managed() 
		{
			this._SHA384Managed = new System.Security.Cryptography.SHA384Managed();
		}
		public SHA384Managed(SHA384 sha384)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Cryptography.SHA384Managed>(sha384))
		{ }
		public static implicit operator SHA384Managed(System.Security.Cryptography.SHA384Managed sHA384Managed) 
		{
			if (sHA384Managed != null)
				 return new SHA384Managed(sHA384Managed);
			return null;
		}

		/// <summary>
		/// Returns the very object the wrapper uses, so state changes made through either one are
		/// shared.
		/// </summary>
		public static implicit operator System.Security.Cryptography.SHA384Managed(SHA384Managed sHA384Managed) 
		{
			if (sHA384Managed != null)
				 return sHA384Managed._SHA384Managed;
			return null;
		}

		public static implicit operator SHA384Managed (ClrObject rObject)
		{
			if (rObject != null)
				return new SHA384Managed((System.Security.Cryptography.SHA384Managed)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject (SHA384Managed sHA384Managed)
		{
			if (sHA384Managed != null)
				return ClrUtils.AsClrObject(sHA384Managed._SHA384Managed);
			return null;
		}
		#region "Public Backward-compatibility methods, delegate to wrapped object."
		/// <summary>
		/// 384 bits, so each digest from this class is 48 bytes.
		/// </summary>
		[DispId(0)]
		public int HashSize { 
			get { return this._SHA384Managed.HashSize; } 
		}
		[DispId(1)]
		public ByteArray Hash { 
			get { return (ByteArray) this._SHA384Managed.Hash; } 
		}
		[DispId(2)]
		public int InputBlockSize { 
			get { return this._SHA384Managed.InputBlockSize; } 
		}
		[DispId(3)]
		public int OutputBlockSize { 
			get { return this._SHA384Managed.OutputBlockSize; } 
		}
		/// <summary>
		/// True for framework hash algorithms, so TransformBlock may take several blocks of input
		/// in one call.
		/// </summary>
		[DispId(4)]
		public bool CanTransformMultipleBlocks { 
			get { return this._SHA384Managed.CanTransformMultipleBlocks; } 
		}
		[DispId(5)]
		public bool CanReuseTransform { 
			get { return this._SHA384Managed.CanReuseTransform; } 
		}
		[DispId(6)]
		public void Initialize()
		{
			 this._SHA384Managed.Initialize();
		}
		/// <summary>
		/// Reads the stream to its end and returns the digest of everything read.
		/// </summary>
		[DispId(7)]
		public ByteArray ComputeHash(IO.Stream inputStream)
		{
			 return (ByteArray) this._SHA384Managed.ComputeHash(inputStream);
		}
		[DispId(8)]
		public ByteArray ComputeHash(ByteArray buffer)
		{
			 return (ByteArray) this._SHA384Managed.ComputeHash(buffer);
		}
		[DispId(9)]
		public ByteArray ComputeHash(ByteArray buffer, int offset, int count)
		{
			 return (ByteArray) this._SHA384Managed.ComputeHash(buffer, offset, count);
		}
		/// <summary>
		/// Adds bytes to the running hash without finishing it; for example, 100 bytes followed by
		/// a final call with count 0 put the 48-byte hash of those 100 bytes into Hash.
		/// </summary>
		[DispId(10)]
		public int TransformBlock(ByteArray inputBuffer, int inputOffset, int inputCount, ByteArray outputBuffer, int outputOffset)
		{
			 return this._SHA384Managed.TransformBlock(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
		}
		[DispId(11)]
		public ByteArray TransformFinalBlock(ByteArray inputBuffer, int inputOffset, int inputCount)
		{
			 return (ByteArray) this._SHA384Managed.TransformFinalBlock(inputBuffer, inputOffset, inputCount);
		}
		[DispId(12)]
		public void Dispose()
		{
			 this._SHA384Managed.Dispose();
		}
		/// <summary>
		/// Releases the framework object's resources just as Dispose does.
		/// </summary>
		[DispId(13)]
		public void Clear()
		{
			 this._SHA384Managed.Clear();
		}
		[DispId(14)]
		public override string ToString()
		{
			 return this._SHA384Managed.ToString();
		}
		/// <summary>
		/// Compares against ClrUtils.UnwrapObject's result for obj, not against obj itself.
		/// </summary>
		[DispId(15)]
		public override bool Equals(object obj)
		{
			 return this._SHA384Managed.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(16)]
		public bool Equals(ClrObject obj)
		{
			 return this._SHA384Managed.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(17)]
		public override int GetHashCode()
		{
			 return this._SHA384Managed.GetHashCode();
		}
		[DispId(18)]
		public SHA384 AsSHA384()
		{
			 return VallaRel.Common.ClrUtils.Wrap<SHA384>(this._SHA384Managed);
		}
		[DispId(19)]
		public IDisposable AsIDisposable()
		{
			 return VallaRel.Common.ClrUtils.Wrap<IDisposable>(this._SHA384Managed);
		}
		[DispId(20)]
		public ICryptoTransform AsICryptoTransform()
		{
			 return VallaRel.Common.ClrUtils.Wrap<ICryptoTransform>(this._SHA384Managed);
		}
		#endregion
		#region "Standard Methods, delegate to wrapped object."
		/// <summary>
		/// Reports the wrapped SHA384Managed's type, whereas GetWrappedType reports this wrapper's
		/// type.
		/// </summary>
		[DispId(21)]
		public new Type GetType()
		{
			return (Type) this._SHA384Managed.GetType();
		}
		[DispId(22)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}
		[DispId(23)]
		public Object Unwrap()
		{
			return this._SHA384Managed;
		}
		[DispId(24)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._SHA384Managed);
		}
		[DispId(25)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._SHA384Managed);
		}
		#endregion
	}
}
