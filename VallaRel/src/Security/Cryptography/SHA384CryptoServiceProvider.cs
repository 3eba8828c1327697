/*
 * Wraps a framework SHA384CryptoServiceProvider and forwards most members to one private instance,
 * giving each member a fixed DispId for late-bound callers. Four implicit conversions move between
 * the wrapper, the framework type and ClrObject, and each returns null for null input. A hash is
 * made either in one call with ComputeHash or step by step. For the step-by-step path, call
 * Initialize when reusing the object, then TransformBlock for each chunk, then TransformFinalBlock
 * once, then read Hash. AsSHA384, AsIDisposable and AsICryptoTransform pass the inner instance to
 * ClrUtils.Wrap to get other typed views.
 */
using System;
using VallaRel;
using VallaRel.Common;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Expando;

namespace VallaRel.Security.Cryptography 
{ 
	public class SHA384CryptoServiceProvider : IClrObject
	{
		/// <summary>
		/// Set once by a constructor and never replaced; a null here shows up as
		/// NullReferenceException in the first forwarded call.
		/// </summary>
		private System.Security.Cryptography.SHA384CryptoServiceProvider _SHA384CryptoServiceProvider;
		public SHA384CryptoServiceProvider(System.Security.Cryptography.SHA384CryptoServiceProvider sHA384CryptoServiceProvider) 
		{
			this._SHA384CryptoServiceProvider = sHA384CryptoServiceProvider;
		}
		public SHA384CryptoServiceProvider() 
		{
			this._SHA384CryptoServiceProvider = new System.Security.Cryptography.SHA384CryptoServiceProvider();
		}
		/// <summary>
		/// Extracts the framework provider from a SHA384 wrapper with ClrUtils.UnWrap and hands it
		/// to the first constructor.
		/// </summary>
		public SHA384CryptoServiceProvider(SHA384 sha384)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Cryptography.SHA384CryptoServiceProvider>(sha384))
		{ }
		public static implicit operator SHA384CryptoServiceProvider(System.Security.Cryptography.SHA384CryptoServiceProvider sHA384CryptoServiceProvider) 
		{
			if (sHA384CryptoServiceProvider != null)
				 return new SHA384CryptoServiceProvider(sHA384CryptoServiceProvider);
			return null;
		}

		public static implicit operator System.Security.Cryptography.SHA384CryptoServiceProvider(SHA384CryptoServiceProvider sHA384CryptoServiceProvider) 
		{
			if (sHA384CryptoServiceProvider != null)
				 return sHA384CryptoServiceProvider._SHA384CryptoServiceProvider;
			return null;
		}

		/// <summary>
		/// The explicit cast on UnwrapObject's result means a ClrObject over a different hash class
		/// fails with InvalidCastException.
		/// </summary>
		public static implicit operator SHA384CryptoServiceProvider (ClrObject rObject)
		{
			if (rObject != null)
				return new SHA384CryptoServiceProvider((System.Security.Cryptography.SHA384CryptoServiceProvider)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject (SHA384CryptoServiceProvider sHA384CryptoServiceProvider)
		{
			if (sHA384CryptoServiceProvider != null)
				return ClrUtils.AsClrObject(sHA384CryptoServiceProvider._SHA384CryptoServiceProvider);
			return null;
		}
		#region "Public Backward-compatibility methods, delegate to wrapped object."
		[DispId(0)]
		public int HashSize { 
			get { return this._SHA384CryptoServiceProvider.HashSize; } 
		}
		[DispId(1)]
		public ByteArray Hash { 
			get { return (ByteArray) this._SHA384CryptoServiceProvider.Hash; } 
		}
		/// <summary>
		/// Both block sizes are 1 for framework hash algorithms, so TransformBlock accepts any byte
		/// count rather than whole blocks.
		/// </summary>
		[DispId(2)]
		public int InputBlockSize { 
			get { return this._SHA384CryptoServiceProvider.InputBlockSize; } 
		}
		[DispId(3)]
		public int OutputBlockSize { 
			get { return this._SHA384CryptoServiceProvider.OutputBlockSize; } 
		}
		[DispId(4)]
		public bool CanTransformMultipleBlocks { 
			get { return this._SHA384CryptoServiceProvider.CanTransformMultipleBlocks; } 
		}
		[DispId(5)]
		public bool CanReuseTransform { 
			get { return this._SHA384CryptoServiceProvider.CanReuseTransform; } 
		}
		/// <summary>
		/// Resets the running state so the same object can start a new hash after
		/// TransformFinalBlock.
		/// </summary>
		[DispId(6)]
		public void Initialize()
		{
			 this._SHA384CryptoServiceProvider.Initialize();
		}
		[DispId(7)]
		public ByteArray ComputeHash(IO.Stream inputStream)
		{
			 return (ByteArray) this._SHA384CryptoServiceProvider.ComputeHash(inputStream);
		}
		[DispId(8)]
		public ByteArray ComputeHash(ByteArray buffer)
		{
			 return (ByteArray) this._SHA384CryptoServiceProvider.ComputeHash(buffer);
		}
		/// <summary>
		/// Hashes count bytes starting at offset; offset 4 and count 10 hash buffer bytes 4 through
		/// 13, and a range past the buffer's end throws.
		/// </summary>
		[DispId(9)]
		public ByteArray ComputeHash(ByteArray buffer, int offset, int count)
		{
			 return (ByteArray) this._SHA384CryptoServiceProvider.ComputeHash(buffer, offset, count);
		}
		[DispId(10)]
		public int TransformBlock(ByteArray inputBuffer, int inputOffset, int inputCount, ByteArray outputBuffer, int outputOffset)
		{
			 return this._SHA384CryptoServiceProvider.TransformBlock(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
		}
		/// <summary>
		/// Must end every step-by-step hash; it returns a copy of the final input slice, not the
		/// digest, which is then read from Hash.
		/// </summary>
		[DispId(11)]
		public ByteArray TransformFinalBlock(ByteArray inputBuffer, int inputOffset, int inputCount)
		{
			 return (ByteArray) this._SHA384CryptoServiceProvider.TransformFinalBlock(inputBuffer, inputOffset, inputCount);
		}
		/// <summary>
		/// After this, further forwarded hashing calls throw ObjectDisposedException from the
		/// framework object.
		/// </summary>
		[DispId(12)]
		public void Dispose()
		{
			 this._SHA384CryptoServiceProvider.Dispose();
		}
		[DispId(13)]
		public void Clear()
		{
			 this._SHA384CryptoServiceProvider.Clear();
		}
		[DispId(14)]
		public override string ToString()
		{
			 return this._SHA384CryptoServiceProvider.ToString();
		}
		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject first, so the wrapped provider is
		/// compared with the unwrapped value rather than with a wrapper.
		/// </summary>
		[DispId(15)]
		public override bool Equals(object obj)
		{
			 return this._SHA384CryptoServiceProvider.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(16)]
		public bool Equals(ClrObject obj)
		{
			 return this._SHA384CryptoServiceProvider.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(17)]
		public override int GetHashCode()
		{
			 return this._SHA384CryptoServiceProvider.GetHashCode();
		}
		[DispId(18)]
		public SHA384 AsSHA384()
		{
			 return VallaRel.Common.ClrUtils.Wrap<SHA384>(this._SHA384CryptoServiceProvider);
		}
		[DispId(19)]
		public IDisposable AsIDisposable()
		{
			 return VallaRel.Common.ClrUtils.Wrap<IDisposable>(this._SHA384CryptoServiceProvider);
		}
		[DispId(20)]
		public ICryptoTransform AsICryptoTransform()
		{
			 return VallaRel.Common.ClrUtils.Wrap<ICryptoTransform>(this._SHA384CryptoServiceProvider);
		}
		#endregion
		#region "Standard Methods, delegate to wrapped object."
		[DispId(21)]
		public new Type GetType()
		{
			return (Type) this._SHA384CryptoServiceProvider.GetType();
		}
		[DispId(22)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}
		[DispId(23)]
		public Object Unwrap()
		{
			return this._SHA384CryptoServiceProvider;
		}
		[DispId(24)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._SHA384CryptoServiceProvider);
		}
		[DispId(25)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._SHA384CryptoServiceProvider);
		}
		#endregion
	}
}
