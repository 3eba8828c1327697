/*
 * Wraps an existing .NET SHA256 object for COM callers and forwards each property and method to
 * it. The class has no parameterless constructor, so it is always built around an instance
 * obtained elsewhere, or from a HashAlgorithm wrapper. Byte data crosses the boundary as
 * ByteArray, and streams as VallaRel.IO.Stream, cast to their .NET forms before each call.
 * Implicit operators convert among the wrapper, the raw object and ClrObject, mapping null to
 * null.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
namespace VallaRel.Security.Cryptography
{
//   ClrObject
	[ClassInterface(ClassInterfaceType.AutoDual), ComVisible(true)]
	public   class SHA256 : IClrObject
	{
		/// <summary>
		/// Holds the wrapped hash object, which every member dereferences without a null check.
		/// </summary>
		private System.Security.Cryptography.SHA256 _SHA256;
    
		public SHA256(System.Security.Cryptography.SHA256 sHA256)
		{
			_SHA256 = sHA256;
		}
    

		/// <summary>
		/// Uses ClrUtils.UnWrap to take a SHA256 out of the HashAlgorithm wrapper, then stores it
		/// through the first constructor.
		/// </summary>
		public SHA256(HashAlgorithm hashalgorithm) : 
				this(ClrUtils.UnWrap<System.Security.Cryptography.SHA256>(hashalgorithm))
		{
		}
    
		public static implicit operator SHA256(System.Security.Cryptography.SHA256 sHA256)
		{
			if (sHA256 != null)
			{
				return new SHA256(sHA256);
			}
			return null;
		}
    
		public static implicit operator System.Security.Cryptography.SHA256(SHA256 sHA256)
		{
			if (sHA256 != null)
			{
				return sHA256._SHA256;
			}
			return null;
		}
    
		public static implicit operator SHA256(ClrObject rObject)
		{
			if (!(rObject == null))
			{
				// Throws InvalidCastException if the unwrapped ClrObject does not hold a SHA256.
				return new SHA256((System.Security.Cryptography.SHA256)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
    
		public static implicit operator ClrObject(SHA256 sHA256)
		{
			if (sHA256 != null)
			{
				return ClrUtils.AsClrObject(sHA256._SHA256);
			}
			return null;
		}
    
		/// <summary>
		/// Late-bound COM callers dispatch on these ids. Here Initialize is numbered 13, after
		/// Dispose and Clear, unlike in the SHA1 wrappers, so ids cannot be assumed to match across
		/// these classes.
		/// </summary>
		[DispId(0)]
		public int HashSize
		{
			get
			{
				return _SHA256.HashSize;
			}
		}
		
		[DispId(1)]
		public ByteArray Hash
		{
			get
			{
				// The library getter throws until ComputeHash or TransformFinalBlock has finished
				// a digest.
				return (ByteArray)_SHA256.Hash;
			}
		}
		
		[DispId(2)]
		public int InputBlockSize
		{
			get
			{
				return _SHA256.InputBlockSize;
			}
		}
		
		[DispId(3)]
		public int OutputBlockSize
		{
			get
			{
				return _SHA256.OutputBlockSize;
			}
		}
		
		[DispId(4)]
		public bool CanTransformMultipleBlocks
		{
			get
			{
				return _SHA256.CanTransformMultipleBlocks;
			}
		}
		
		[DispId(5)]
		public bool CanReuseTransform
		{
			get
			{
				return _SHA256.CanReuseTransform;
			}
		}
		
		[DispId(6)]
		public ByteArray ComputeHash(VallaRel.IO.Stream inputStream)
		{
			return (ByteArray)_SHA256.ComputeHash((System.IO.Stream)inputStream);
		}
		
		[DispId(7)]
		public ByteArray ComputeHash(ByteArray buffer)
		{
			return (ByteArray)_SHA256.ComputeHash((byte[])buffer);
		}
		
		[DispId(8)]
		public ByteArray ComputeHash(ByteArray buffer, int offset, int count)
		{
			// Hashes count bytes starting at offset. For example, offset 0 and count 8 on a
			// 20-byte buffer hash only its first 8 bytes.
			return (ByteArray)_SHA256.ComputeHash((byte[])buffer, offset, count);
		}
		
		[DispId(9)]
		public int TransformBlock(ByteArray inputBuffer, int inputOffset, int inputCount, ByteArray outputBuffer, int outputOffset)
		{
			// Adds a chunk to the running hash and returns the number of input bytes processed.
			// The result is available only after TransformFinalBlock.
			return _SHA256.TransformBlock((byte[])inputBuffer, inputOffset, inputCount, (byte[])outputBuffer, outputOffset);
		}
		
		[DispId(10)]
		public ByteArray TransformFinalBlock(ByteArray inputBuffer, int inputOffset, int inputCount)
		{
			return (ByteArray)_SHA256.TransformFinalBlock((byte[])inputBuffer, inputOffset, inputCount);
		}
		
		[DispId(11)]
		public void Dispose()
		{
			// The disposed instance stays referenced, so later calls reach the library's
			// disposed-object checks.
			_SHA256.Dispose();
		}
		
		[DispId(12)]
		public void Clear()
		{
			_SHA256.Clear();
		}
		
		[DispId(13)]
		public void Initialize()
		{
			// Resets the running state, so incremental hashing can restart on the same object.
			_SHA256.Initialize();
		}
		
		[DispId(14)]
		public override string ToString()
		{
			return _SHA256.ToString();
		}
		
		[DispId(15)]
		public override bool Equals(object obj)
		{
			// The argument passes through ClrUtils.UnwrapObject, so equality follows the wrapped
			// object's Equals.
			return _SHA256.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(16)]
		public bool Equals(ClrObject obj)
		{
			return _SHA256.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(17)]
		public override int GetHashCode()
		{
			return _SHA256.GetHashCode();
		}
		
		[DispId(18)]
		public HashAlgorithm AsHashAlgorithm()
		{
			return ClrUtils.Wrap<HashAlgorithm>(_SHA256);
		}
		
		[DispId(19)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_SHA256);
		}
		
		[DispId(20)]
		public ICryptoTransform AsICryptoTransform()
		{
			return ClrUtils.Wrap<ICryptoTransform>(_SHA256);
		}
		
		[DispId(21)]
		public Type GetType()
		{
			// Hides object.GetType and reports the runtime type of the wrapped object, cast to
			// Type.
			return (Type)_SHA256.GetType();
		}
		
		[DispId(22)]
		public Type GetWrappedType()
		{
			// Gives this wrapper class's own runtime type, not the wrapped object's type.
			return (Type)base.GetType();
		}
		
		[DispId(23)]
		public object Unwrap()
		{
			return _SHA256;
		}
		
		[DispId(24)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SHA256);
		}
		
		[DispId(25)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SHA256);
		}
	}
}
