/*
 * Exposes a framework SHA384Cng hash object through a wrapper that forwards most members to one
 * private instance. Each public member carries a DispId, so late-bound callers reach it by a fixed
 * number. Instances come from the constructors or from the implicit conversions, which return null
 * for null input on both sides instead of wrapping it. A hash is made in one call with
 * ComputeHash, or step by step with TransformBlock calls ended by TransformFinalBlock, after which
 * Hash holds the 48-byte result. The As... methods and AsClrObject pass the inner instance, not
 * the wrapper, to ClrUtils.
 */
using System;
using VallaRel;
using VallaRel.Common;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Expando;

namespace VallaRel.Security.Cryptography 
{ 
	public class SHA384Cng : IClrObject
	{
		/// <summary>
		/// The single wrapped instance that every forwarding member dereferences, so a wrapper
		/// built with null through the first constructor throws NullReferenceException on its first
		/// use.
		/// </summary>
		private System.Security.Cryptography.SHA384Cng _SHA384Cng;
		public SHA384Cng(System.Security.Cryptography.SHA384Cng sHA384Cng) 
		{
			this._SHA384Cng = sHA384Cng;
		}
		public SHA384Cng() 
		{
			this._SHA384Cng = new System.Security.Cryptography.SHA384Cng();
		}
		/// <summary>
		/// Asks ClrUtils.UnWrap for a framework SHA384Cng inside the given SHA384 and then hands it
		/// to the first constructor.
		/// </summary>
		public SHA384Cng(SHA384 sha384)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Cryptography.SHA384Cng>(sha384))
		{ }
		public static implicit operator SHA384Cng(System.Security.Cryptography.SHA384Cng sHA384Cng) 
		{
			if (sHA384Cng != null)
				 return new SHA384Cng(sHA384Cng);
			return null;
		}

		public static implicit operator System.Security.Cryptography.SHA384Cng(SHA384Cng sHA384Cng) 
		{
			if (sHA384Cng != null)
				 return sHA384Cng._SHA384Cng;
			return null;
		}

		/// <summary>
		/// Casts whatever ClrUtils.UnwrapObject returns to the CNG type, so a ClrObject holding any
		/// other object throws InvalidCastException here.
		/// </summary>
		public static implicit operator SHA384Cng (ClrObject rObject)
		{
			if (rObject != null)
				return new SHA384Cng((System.Security.Cryptography.SHA384Cng)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject (SHA384Cng sHA384Cng)
		{
			if (sHA384Cng != null)
				return ClrUtils.AsClrObject(sHA384Cng._SHA384Cng);
			return null;
		}
		#region "Public Backward-compatibility methods, delegate to wrapped object."
		[DispId(0)]
		public int HashSize { 
			get { return this._SHA384Cng.HashSize; } 
		}
		/// <summary>
		/// Valid only once a hash has been finished by ComputeHash or TransformFinalBlock; for
		/// SHA-384 it is 48 bytes, which is HashSize 384 divided by 8.
		/// </summary>
		[DispId(1)]
		public ByteArray Hash { 
			get { return (ByteArray) this._SHA384Cng.Hash; } 
		}
		[DispId(2)]
		public int InputBlockSize { 
			get { return this._SHA384Cng.InputBlockSize; } 
		}
		[DispId(3)]
		public int OutputBlockSize { 
			get { return this._SHA384Cng.OutputBlockSize; } 
		}
		[DispId(4)]
		public bool CanTransformMultipleBlocks { 
			get { return this._SHA384Cng.CanTransformMultipleBlocks; } 
		}
		[DispId(5)]
		public bool CanReuseTransform { 
			get { return this._SHA384Cng.CanReuseTransform; } 
		}
		[DispId(6)]
		public void Initialize()
		{
			 this._SHA384Cng.Initialize();
		}
		[DispId(7)]
		public ByteArray ComputeHash(IO.Stream inputStream)
		{
			 return (ByteArray) this._SHA384Cng.ComputeHash(inputStream);
		}
		[DispId(8)]
		public ByteArray ComputeHash(ByteArray buffer)
		{
			 return (ByteArray) this._SHA384Cng.ComputeHash(buffer);
		}
		[DispId(9)]
		public ByteArray ComputeHash(ByteArray buffer, int offset, int count)
		{
			 return (ByteArray) this._SHA384Cng.ComputeHash(buffer, offset, count);
		}
		/// <summary>
		/// Feeds inputCount bytes into the running hash and returns inputCount; for example,
		/// TransformBlock(data, 0, 100, null, 0) returns 100 and copies nothing, since the output
		/// buffer may be null.
		/// </summary>
		[DispId(10)]
		public int TransformBlock(ByteArray inputBuffer, int inputOffset, int inputCount, ByteArray outputBuffer, int outputOffset)
		{
			 return this._SHA384Cng.TransformBlock(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
		}
		[DispId(11)]
		public ByteArray TransformFinalBlock(ByteArray inputBuffer, int inputOffset, int inputCount)
		{
			 return (ByteArray) this._SHA384Cng.TransformFinalBlock(inputBuffer, inputOffset, inputCount);
		}
		[DispId(12)]
		public void Dispose()
		{
			 this._SHA384Cng.Dispose();
		}
		[DispId(13)]
		public void Clear()
		{
			 this._SHA384Cng.Clear();
		}
		[DispId(14)]
		public override string ToString()
		{
			 return this._SHA384Cng.ToString();
		}
		[DispId(15)]
		public override bool Equals(object obj)
		{
			 return this._SHA384Cng.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(16)]
		public bool Equals(ClrObject obj)
		{
			 return this._SHA384Cng.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(17)]
		public override int GetHashCode()
		{
			 return this._SHA384Cng.GetHashCode();
		}
		[DispId(18)]
		public SHA384 AsSHA384()
		{
			 return VallaRel.Common.ClrUtils.Wrap<SHA384>(this._SHA384Cng);
		}
		[DispId(19)]
		public IDisposable AsIDisposable()
		{
			 return VallaRel.Common.ClrUtils.Wrap<IDisposable>(this._SHA384Cng);
		}
		[DispId(20)]
		public ICryptoTransform AsICryptoTransform()
		{
			 return VallaRel.Common.ClrUtils.Wrap<ICryptoTransform>(this._SHA384Cng);
		}
		#endregion
		#region "Standard Methods, delegate to wrapped object."
		/// <summary>
		/// Hides object.GetType and reports the wrapped object's type, while GetWrappedType reports
		/// this wrapper's own type.
		/// </summary>
		[DispId(21)]
		public new Type GetType()
		{
			return (Type) this._SHA384Cng.GetType();
		}
		[DispId(22)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}
		[DispId(23)]
		public Object Unwrap()
		{
			return this._SHA384Cng;
		}
		[DispId(24)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._SHA384Cng);
		}
		[DispId(25)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._SHA384Cng);
		}
		#endregion
	}
}
