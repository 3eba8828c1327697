/*
 * Wraps a .NET SHA1CryptoServiceProvider so COM clients can hash data through it. Every property
 * and method forwards to the single stored instance. ByteArray and VallaRel.IO.Stream arguments
 * are cast to byte[] and System.IO.Stream before the call, and byte results are cast back to
 * ByteArray. Four implicit operators move between this wrapper, the raw provider and ClrObject,
 * returning null whenever given null. Incremental use follows the library order: TransformBlock
 * repeatedly, TransformFinalBlock once, then Hash.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
namespace VallaRel.Security.Cryptography
{
//   ClrObject
	[ClassInterface(ClassInterfaceType.AutoDual), ComVisible(true)]
	public   class SHA1CryptoServiceProvider : IClrObject
	{
		/// <summary>
		/// This is the only state the wrapper has. It is assigned once in a constructor and read by
		/// every member, none of which checks it for null.
		/// </summary>
		private System.Security.Cryptography.SHA1CryptoServiceProvider _SHA1CryptoServiceProvider;
    
		public SHA1CryptoServiceProvider(System.Security.Cryptography.SHA1CryptoServiceProvider sHA1CryptoServiceProvider)
		{
			_SHA1CryptoServiceProvider = sHA1CryptoServiceProvider;
		}
    
		public SHA1CryptoServiceProvider()
		{
			_SHA1CryptoServiceProvider = new System.Security.Cryptography.SHA1CryptoServiceProvider();
		}
    

		/// <summary>
		/// Delegates to the first constructor after ClrUtils.UnWrap has extracted a
		/// SHA1CryptoServiceProvider from the SHA1 wrapper.
		/// </summary>
		public SHA1CryptoServiceProvider(SHA1 sha1) : 
				this(ClrUtils.UnWrap<System.Security.Cryptography.SHA1CryptoServiceProvider>(sha1))
		{
		}
    
		public static implicit operator SHA1CryptoServiceProvider(System.Security.Cryptography.SHA1CryptoServiceProvider sHA1CryptoServiceProvider)
		{
			if (sHA1CryptoServiceProvider != null)
			{
				return new SHA1CryptoServiceProvider(sHA1CryptoServiceProvider);
			}
			return null;
		}
    
		public static implicit operator System.Security.Cryptography.SHA1CryptoServiceProvider(SHA1CryptoServiceProvider sHA1CryptoServiceProvider)
		{
			if (sHA1CryptoServiceProvider != null)
			{
				return sHA1CryptoServiceProvider._SHA1CryptoServiceProvider;
			}
			return null;
		}
    
		public static implicit operator SHA1CryptoServiceProvider(ClrObject rObject)
		{
			if (!(rObject == null))
			{
				// The cast to SHA1CryptoServiceProvider throws InvalidCastException when the
				// unwrapped ClrObject holds a different type.
				return new SHA1CryptoServiceProvider((System.Security.Cryptography.SHA1CryptoServiceProvider)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
    
		public static implicit operator ClrObject(SHA1CryptoServiceProvider sHA1CryptoServiceProvider)
		{
			if (sHA1CryptoServiceProvider != null)
			{
				return ClrUtils.AsClrObject(sHA1CryptoServiceProvider._SHA1CryptoServiceProvider);
			}
			return null;
		}
    
		/// <summary>
		/// These DispId numbers form the dispatch interface seen by late-bound COM callers.
		/// Changing one silently redirects existing callers to another member.
		/// </summary>
		[DispId(0)]
		public int HashSize
		{
			get
			{
				return _SHA1CryptoServiceProvider.HashSize;
			}
		}
		
		[DispId(1)]
		public ByteArray Hash
		{
			get
			{
				// The library getter throws if no hash has been finished yet by ComputeHash or
				// TransformFinalBlock.
				return (ByteArray)_SHA1CryptoServiceProvider.Hash;
			}
		}
		
		[DispId(2)]
		public int InputBlockSize
		{
			get
			{
				return _SHA1CryptoServiceProvider.InputBlockSize;
			}
		}
		
		[DispId(3)]
		public int OutputBlockSize
		{
			get
			{
				return _SHA1CryptoServiceProvider.OutputBlockSize;
			}
		}
		
		[DispId(4)]
		public bool CanTransformMultipleBlocks
		{
			get
			{
				return _SHA1CryptoServiceProvider.CanTransformMultipleBlocks;
			}
		}
		
		[DispId(5)]
		public bool CanReuseTransform
		{
			get
			{
				return _SHA1CryptoServiceProvider.CanReuseTransform;
			}
		}
		
		[DispId(6)]
		public void Initialize()
		{
			// Resets the running hash, so a series of TransformBlock calls can start over on the
			// same instance.
			_SHA1CryptoServiceProvider.Initialize();
		}
		
		[DispId(7)]
		public ByteArray ComputeHash(VallaRel.IO.Stream inputStream)
		{
			// The stream is read by the library until it ends, and the digest of all bytes read is
			// returned.
			return (ByteArray)_SHA1CryptoServiceProvider.ComputeHash((System.IO.Stream)inputStream);
		}
		
		[DispId(8)]
		public ByteArray ComputeHash(ByteArray buffer)
		{
			return (ByteArray)_SHA1CryptoServiceProvider.ComputeHash((byte[])buffer);
		}
		
		[DispId(9)]
		public ByteArray ComputeHash(ByteArray buffer, int offset, int count)
		{
			// Only the count bytes beginning at offset are hashed. For example, offset 2 and count
			// 3 on a 10-byte array hash bytes 2, 3 and 4.
			return (ByteArray)_SHA1CryptoServiceProvider.ComputeHash((byte[])buffer, offset, count);
		}
		
		[DispId(10)]
		public int TransformBlock(ByteArray inputBuffer, int inputOffset, int inputCount, ByteArray outputBuffer, int outputOffset)
		{
			// The return value is the number of input bytes the library processed. The digest is
			// not ready until TransformFinalBlock runs.
			return _SHA1CryptoServiceProvider.TransformBlock((byte[])inputBuffer, inputOffset, inputCount, (byte[])outputBuffer, outputOffset);
		}
		
		[DispId(11)]
		public ByteArray TransformFinalBlock(ByteArray inputBuffer, int inputOffset, int inputCount)
		{
			// Hashes the last input bytes and completes the digest, which Hash then returns.
			return (ByteArray)_SHA1CryptoServiceProvider.TransformFinalBlock((byte[])inputBuffer, inputOffset, inputCount);
		}
		
		[DispId(12)]
		public void Dispose()
		{
			// The field still holds the disposed provider afterwards, so later calls reach the
			// library's disposed-object checks.
			_SHA1CryptoServiceProvider.Dispose();
		}
		
		[DispId(13)]
		public void Clear()
		{
			_SHA1CryptoServiceProvider.Clear();
		}
		
		[DispId(14)]
		public override string ToString()
		{
			return _SHA1CryptoServiceProvider.ToString();
		}
		
		[DispId(15)]
		public override bool Equals(object obj)
		{
			// Passing the argument through ClrUtils.UnwrapObject makes the comparison use the
			// wrapped provider's Equals, not wrapper identity.
			return _SHA1CryptoServiceProvider.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(16)]
		public bool Equals(ClrObject obj)
		{
			return _SHA1CryptoServiceProvider.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(17)]
		public override int GetHashCode()
		{
			return _SHA1CryptoServiceProvider.GetHashCode();
		}
		
		[DispId(18)]
		public SHA1 AsSHA1()
		{
			return ClrUtils.Wrap<SHA1>(_SHA1CryptoServiceProvider);
		}
		
		[DispId(19)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_SHA1CryptoServiceProvider);
		}
		
		[DispId(20)]
		public ICryptoTransform AsICryptoTransform()
		{
			return ClrUtils.Wrap<ICryptoTransform>(_SHA1CryptoServiceProvider);
		}
		
		[DispId(21)]
		public Type GetType()
		{
			// Replaces object.GetType for callers and reports the wrapped provider's type, cast to
			// Type.
			return (Type)_SHA1CryptoServiceProvider.GetType();
		}
		
		[DispId(22)]
		public Type GetWrappedType()
		{
			// Reports the runtime type of this wrapper class, which differs from the provider type
			// that GetType returns.
			return (Type)base.GetType();
		}
		
		[DispId(23)]
		public object Unwrap()
		{
			return _SHA1CryptoServiceProvider;
		}
		
		[DispId(24)]
		public IntPtr AsPointer()
		{
			// Hands the wrapped provider, not this wrapper, to ClrUtils.AsPointer.
			return ClrUtils.AsPointer(_SHA1CryptoServiceProvider);
		}
		
		[DispId(25)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SHA1CryptoServiceProvider);
		}
	}
}
