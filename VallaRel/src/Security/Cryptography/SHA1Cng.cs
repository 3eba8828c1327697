/*
 * Exposes a .NET SHA1Cng hash object to COM clients by holding one instance and forwarding each
 * property and method to it. Data crosses the boundary as ByteArray and VallaRel.IO.Stream: these
 * are cast to byte[] and System.IO.Stream on the way in, and results are cast back to ByteArray on
 * the way out. Implicit operators convert between the wrapper, the raw .NET object and ClrObject,
 * and map null to null in every direction. For incremental hashing, callers run TransformBlock any
 * number of times, then TransformFinalBlock once, and only then read Hash.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
namespace VallaRel.Security.Cryptography
{
//   ClrObject
	[ClassInterface(ClassInterfaceType.AutoDual), ComVisible(true)]
	public   class SHA1Cng : IClrObject
	{
		/// <summary>
		/// The wrapped instance is set only by the constructors, and each member below dereferences
		/// it. A null passed to the first constructor therefore surfaces as a
		/// NullReferenceException on first use, not here.
		/// </summary>
		private System.Security.Cryptography.SHA1Cng _SHA1Cng;
    
		public SHA1Cng(System.Security.Cryptography.SHA1Cng sHA1Cng)
		{
			_SHA1Cng = sHA1Cng;
		}
    
		public SHA1Cng()
		{
			_SHA1Cng = new System.Security.Cryptography.SHA1Cng();
		}
    

		/// <summary>
		/// Passes the SHA1 wrapper through ClrUtils.UnWrap to obtain a SHA1Cng, then stores it
		/// through the first constructor.
		/// </summary>
		public SHA1Cng(SHA1 sha1) : 
				this(ClrUtils.UnWrap<System.Security.Cryptography.SHA1Cng>(sha1))
		{
		}
    
		public static implicit operator SHA1Cng(System.Security.Cryptography.SHA1Cng sHA1Cng)
		{
			if (sHA1Cng != null)
			{
				return new SHA1Cng(sHA1Cng);
			}
			return null;
		}
    
		public static implicit operator System.Security.Cryptography.SHA1Cng(SHA1Cng sHA1Cng)
		{
			if (sHA1Cng != null)
			{
				return sHA1Cng._SHA1Cng;
			}
			return null;
		}
    
		public static implicit operator SHA1Cng(ClrObject rObject)
		{
			if (!(rObject == null))
			{
				// The unwrapped object is cast to SHA1Cng, so a ClrObject holding any other type
				// throws InvalidCastException here.
				return new SHA1Cng((System.Security.Cryptography.SHA1Cng)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
    
		public static implicit operator ClrObject(SHA1Cng sHA1Cng)
		{
			if (sHA1Cng != null)
			{
				return ClrUtils.AsClrObject(sHA1Cng._SHA1Cng);
			}
			return null;
		}
    
		/// <summary>
		/// DispId values are the dispatch ids that late-bound COM callers bind to. Renumbering a
		/// member changes which member such a caller invokes.
		/// </summary>
		[DispId(0)]
		public int HashSize
		{
			get
			{
				return _SHA1Cng.HashSize;
			}
		}
		
		[DispId(1)]
		public ByteArray Hash
		{
			get
			{
				// The library getter throws until a hash has been finished by ComputeHash or
				// TransformFinalBlock.
				return (ByteArray)_SHA1Cng.Hash;
			}
		}
		
		[DispId(2)]
		public int InputBlockSize
		{
			get
			{
				return _SHA1Cng.InputBlockSize;
			}
		}
		
		[DispId(3)]
		public int OutputBlockSize
		{
			get
			{
				return _SHA1Cng.OutputBlockSize;
			}
		}
		
		[DispId(4)]
		public bool CanTransformMultipleBlocks
		{
			get
			{
				return _SHA1Cng.CanTransformMultipleBlocks;
			}
		}
		
		[DispId(5)]
		public bool CanReuseTransform
		{
			get
			{
				return _SHA1Cng.CanReuseTransform;
			}
		}
		
		[DispId(6)]
		public void Initialize()
		{
			_SHA1Cng.Initialize();
		}
		
		[DispId(7)]
		public ByteArray ComputeHash(VallaRel.IO.Stream inputStream)
		{
			return (ByteArray)_SHA1Cng.ComputeHash((System.IO.Stream)inputStream);
		}
		
		[DispId(8)]
		public ByteArray ComputeHash(ByteArray buffer)
		{
			return (ByteArray)_SHA1Cng.ComputeHash((byte[])buffer);
		}
		
		[DispId(9)]
		public ByteArray ComputeHash(ByteArray buffer, int offset, int count)
		{
			return (ByteArray)_SHA1Cng.ComputeHash((byte[])buffer, offset, count);
		}
		
		[DispId(10)]
		public int TransformBlock(ByteArray inputBuffer, int inputOffset, int inputCount, ByteArray outputBuffer, int outputOffset)
		{
			// Feeds one chunk into the running hash. The digest is not available until
			// TransformFinalBlock has been called.
			return _SHA1Cng.TransformBlock((byte[])inputBuffer, inputOffset, inputCount, (byte[])outputBuffer, outputOffset);
		}
		
		[DispId(11)]
		public ByteArray TransformFinalBlock(ByteArray inputBuffer, int inputOffset, int inputCount)
		{
			return (ByteArray)_SHA1Cng.TransformFinalBlock((byte[])inputBuffer, inputOffset, inputCount);
		}
		
		[DispId(12)]
		public void Dispose()
		{
			// The field keeps pointing at the disposed instance, so later hashing calls reach the
			// library's disposed-object checks.
			_SHA1Cng.Dispose();
		}
		
		[DispId(13)]
		public void Clear()
		{
			_SHA1Cng.Clear();
		}
		
		[DispId(14)]
		public override string ToString()
		{
			return _SHA1Cng.ToString();
		}
		
		[DispId(15)]
		public override bool Equals(object obj)
		{
			// The argument goes through ClrUtils.UnwrapObject before the comparison, so equality
			// is decided by the wrapped instance's Equals rather than by wrapper identity.
			return _SHA1Cng.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(16)]
		public bool Equals(ClrObject obj)
		{
			return _SHA1Cng.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(17)]
		public override int GetHashCode()
		{
			return _SHA1Cng.GetHashCode();
		}
		
		[DispId(18)]
		public SHA1 AsSHA1()
		{
			return ClrUtils.Wrap<SHA1>(_SHA1Cng);
		}
		
		[DispId(19)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_SHA1Cng);
		}
		
		[DispId(20)]
		public ICryptoTransform AsICryptoTransform()
		{
			return ClrUtils.Wrap<ICryptoTransform>(_SHA1Cng);
		}
		
		[DispId(21)]
		public Type GetType()
		{
			// Hides object.GetType and reports the wrapped instance's runtime type, converted to
			// Type by an explicit cast.
			return (Type)_SHA1Cng.GetType();
		}
		
		[DispId(22)]
		public Type GetWrappedType()
		{
			// base.GetType yields the runtime type of this wrapper class itself, whereas GetType
			// above reports the type of the hash object it holds.
			return (Type)base.GetType();
		}
		
		[DispId(23)]
		public object Unwrap()
		{
			return _SHA1Cng;
		}
		
		[DispId(24)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SHA1Cng);
		}
		
		[DispId(25)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SHA1Cng);
		}
	}
}
