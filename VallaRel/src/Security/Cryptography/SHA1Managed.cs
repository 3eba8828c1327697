/*
 * Wraps a .NET SHA1Managed instance for COM callers and forwards every property and method to it.
 * ByteArray and VallaRel.IO.Stream arguments are cast to their .NET forms, and byte[] results are
 * cast back to ByteArray. Implicit operators convert among the wrapper, the raw object and
 * ClrObject, and each returns null for null input. To hash in pieces, callers use TransformBlock
 * for each chunk, TransformFinalBlock for the last one, and then read Hash.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
namespace VallaRel.Security.Cryptography
{
//   ClrObject
	[ClassInterface(ClassInterfaceType.AutoDual), ComVisible(true)]
	public   class SHA1Managed : IClrObject
	{
		/// <summary>
		/// The wrapped SHA1Managed is set once by a constructor and used by every member, with no
		/// null check, so a null stored here fails on first use.
		/// </summary>
		private System.Security.Cryptography.SHA1Managed _SHA1Managed;
    
		public SHA1Managed(System.Security.Cryptography.SHA1Managed sHA1Managed)
		{
			_SHA1Managed = sHA1Managed;
		}
    
		public SHA1Managed()
		{
			_SHA1Managed = new System.Security.Cryptography.SHA1Managed();
		}
    

		/// <summary>
		/// Runs ClrUtils.UnWrap on the SHA1 wrapper to get a SHA1Managed, then chains to the
		/// constructor that stores it.
		/// </summary>
		public SHA1Managed(SHA1 sha1) : 
				this(ClrUtils.UnWrap<System.Security.Cryptography.SHA1Managed>(sha1))
		{
		}
    
		public static implicit operator SHA1Managed(System.Security.Cryptography.SHA1Managed sHA1Managed)
		{
			if (sHA1Managed != null)
			{
				return new SHA1Managed(sHA1Managed);
			}
			return null;
		}
    
		public static implicit operator System.Security.Cryptography.SHA1Managed(SHA1Managed sHA1Managed)
		{
			if (sHA1Managed != null)
			{
				return sHA1Managed._SHA1Managed;
			}
			return null;
		}
    
		public static implicit operator SHA1Managed(ClrObject rObject)
		{
			if (!(rObject == null))
			{
				// A ClrObject whose unwrapped value is not a SHA1Managed makes this cast throw
				// InvalidCastException.
				return new SHA1Managed((System.Security.Cryptography.SHA1Managed)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
    
		public static implicit operator ClrObject(SHA1Managed sHA1Managed)
		{
			if (sHA1Managed != null)
			{
				return ClrUtils.AsClrObject(sHA1Managed._SHA1Managed);
			}
			return null;
		}
    
		/// <summary>
		/// The DispId numbers are what late-bound COM callers dispatch on. Renumbering a member
		/// sends existing callers to a different member.
		/// </summary>
		[DispId(0)]
		public int HashSize
		{
			get
			{
				return _SHA1Managed.HashSize;
			}
		}
		
		[DispId(1)]
		public ByteArray Hash
		{
			get
			{
				// Throws from the library until a digest has been completed by ComputeHash or
				// TransformFinalBlock.
				return (ByteArray)_SHA1Managed.Hash;
			}
		}
		
		[DispId(2)]
		public int InputBlockSize
		{
			get
			{
				return _SHA1Managed.InputBlockSize;
			}
		}
		
		[DispId(3)]
		public int OutputBlockSize
		{
			get
			{
				return _SHA1Managed.OutputBlockSize;
			}
		}
		
		[DispId(4)]
		public bool CanTransformMultipleBlocks
		{
			get
			{
				return _SHA1Managed.CanTransformMultipleBlocks;
			}
		}
		
		[DispId(5)]
		public bool CanReuseTransform
		{
			get
			{
				return _SHA1Managed.CanReuseTransform;
			}
		}
		
		[DispId(6)]
		public void Initialize()
		{
			// Resets the running hash state, so the same instance can begin a new incremental
			// hash.
			_SHA1Managed.Initialize();
		}
		
		[DispId(7)]
		public ByteArray ComputeHash(VallaRel.IO.Stream inputStream)
		{
			return (ByteArray)_SHA1Managed.ComputeHash((System.IO.Stream)inputStream);
		}
		
		[DispId(8)]
		public ByteArray ComputeHash(ByteArray buffer)
		{
			return (ByteArray)_SHA1Managed.ComputeHash((byte[])buffer);
		}
		
		[DispId(9)]
		public ByteArray ComputeHash(ByteArray buffer, int offset, int count)
		{
			// Hashes count bytes starting at offset. For example, offset 4 and count 2 hash only
			// bytes 4 and 5 of the buffer.
			return (ByteArray)_SHA1Managed.ComputeHash((byte[])buffer, offset, count);
		}
		
		[DispId(10)]
		public int TransformBlock(ByteArray inputBuffer, int inputOffset, int inputCount, ByteArray outputBuffer, int outputOffset)
		{
			// Adds one chunk to the running hash and returns the number of input bytes processed.
			// The digest is not ready until TransformFinalBlock runs.
			return _SHA1Managed.TransformBlock((byte[])inputBuffer, inputOffset, inputCount, (byte[])outputBuffer, outputOffset);
		}
		
		[DispId(11)]
		public ByteArray TransformFinalBlock(ByteArray inputBuffer, int inputOffset, int inputCount)
		{
			// Processes the final bytes and completes the digest that the Hash property then
			// exposes.
			return (ByteArray)_SHA1Managed.TransformFinalBlock((byte[])inputBuffer, inputOffset, inputCount);
		}
		
		[DispId(12)]
		public void Dispose()
		{
			// The reference to the disposed instance is kept, so later calls reach the library's
			// disposed-object checks.
			_SHA1Managed.Dispose();
		}
		
		[DispId(13)]
		public void Clear()
		{
			_SHA1Managed.Clear();
		}
		
		[DispId(14)]
		public override string ToString()
		{
			return _SHA1Managed.ToString();
		}
		
		[DispId(15)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped before comparing, so equality follows the wrapped
			// instance's Equals.
			return _SHA1Managed.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(16)]
		public bool Equals(ClrObject obj)
		{
			return _SHA1Managed.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(17)]
		public override int GetHashCode()
		{
			return _SHA1Managed.GetHashCode();
		}
		
		[DispId(18)]
		public SHA1 AsSHA1()
		{
			return ClrUtils.Wrap<SHA1>(_SHA1Managed);
		}
		
		[DispId(19)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_SHA1Managed);
		}
		
		[DispId(20)]
		public ICryptoTransform AsICryptoTransform()
		{
			return ClrUtils.Wrap<ICryptoTransform>(_SHA1Managed);
		}
		
		[DispId(21)]
		public Type GetType()
		{
			// Hides object.GetType and returns the wrapped instance's runtime type, cast to Type.
			return (Type)_SHA1Managed.GetType();
		}
		
		[DispId(22)]
		public Type GetWrappedType()
		{
			// Returns the type of this wrapper class itself, via base.GetType, unlike GetType
			// above.
			return (Type)base.GetType();
		}
		
		[DispId(23)]
		public object Unwrap()
		{
			return _SHA1Managed;
		}
		
		[DispId(24)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SHA1Managed);
		}
		
		[DispId(25)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SHA1Managed);
		}
	}
}
