/*
 * Wraps a platform SHA256Cng hashing object so that VallaRel callers can use it, including
 * late-bound COM clients that reach members through the DispId numbers. The private field holds
 * the wrapped instance. Almost every member forwards to that instance and turns byte[] results
 * into ByteArray; GetWrappedType instead reports the wrapper's own type. The implicit operators
 * move between the wrapper, the platform object and ClrObject, and map null to null in each
 * direction. For incremental hashing, call TransformBlock as often as needed, then
 * TransformFinalBlock, then read Hash.
 */
namespace VallaRel.Security.Cryptography
{
  using System;
  using System.IO;
  using System.Security;
  using System.Security.Cryptography;
  using System.Runtime.InteropServices;
  using VallaRel.Common;

  public class SHA256Cng
    :
      IClrObject
  {
    /// <summary>
    /// Set only by the first constructor and never reassigned. No constructor checks it for null,
    /// so a null here makes later member calls throw NullReferenceException.
    /// </summary>
    private System.Security.Cryptography.SHA256Cng _SHA256Cng;
    
    public SHA256Cng(System.Security.Cryptography.SHA256Cng sha256Cng)
    {
      this._SHA256Cng = sha256Cng;
    }

    public SHA256Cng()
      :
        this(new System.Security.Cryptography.SHA256Cng())
    {
      
    }

    /// <summary>
    /// Gets the platform SHA256Cng out of a VallaRel SHA256 wrapper through UnWrap instead of
    /// creating a new one.
    /// </summary>
    public SHA256Cng(SHA256 sha256)
      :
        this(sha256.UnWrap<System.Security.Cryptography.SHA256Cng>())
    {

    }
    
    #region Implicit

    public static implicit operator SHA256Cng(System.Security.Cryptography.SHA256Cng sha256Cng)
    {
      return (sha256Cng != null) ? new SHA256Cng(sha256Cng) : null;
    }

    public static implicit operator System.Security.Cryptography.SHA256Cng(SHA256Cng sha256Cng)
    {
      return (sha256Cng != null) ? sha256Cng._SHA256Cng : null;
    }

    public static implicit operator SHA256Cng(ClrObject rObject)
    {
      // The unwrapped object is cast to the platform SHA256Cng, so an object of another type
      // throws InvalidCastException rather than giving null.
      return (rObject != (ClrObject) null) ? new SHA256Cng((System.Security.Cryptography.SHA256Cng) ClrUtils.UnwrapObject(rObject)) : (SHA256Cng) null;
    }

    public static implicit operator ClrObject(SHA256Cng sha256Cng)
    {
      return (sha256Cng != null) ? sha256Cng._SHA256Cng.AsClrObject() : (ClrObject) null;
    }

    #endregion

    /// <summary>
    /// Late-bound COM callers address members by these DispId numbers, so renumbering or reusing
    /// one changes which member those callers reach.
    /// </summary>
    [DispId(0)]
    public int HashSize
    {
      get
      {
        return _SHA256Cng.HashSize;
      }
    }

    /// <summary>
    /// Can be read only after ComputeHash or TransformFinalBlock has finished a hash; before that,
    /// or after Dispose, the platform getter throws.
    /// </summary>
    [DispId(1)]
    public ByteArray Hash
    {
      get
      {
        return (ByteArray) _SHA256Cng.Hash ;
      }
    }

    [DispId(2)]
    public int InputBlockSize
    {
      get
      {
        return _SHA256Cng.InputBlockSize;
      }
    }

    [DispId(3)]
    public int OutputBlockSize
    {
      get
      {
        return _SHA256Cng.OutputBlockSize;
      }
    }

    [DispId(4)]
    public bool CanTransformMultipleBlocks
    {
      get
      {
        return _SHA256Cng.CanTransformMultipleBlocks;
      }
    }

    [DispId(5)]
    public bool CanReuseTransform
    {
      get
      {
        return _SHA256Cng.CanReuseTransform;
      }
    }

    [DispId(6)]
    public void Initialize()
    {
      _SHA256Cng.Initialize();
    }

    [DispId(7)]
    public ByteArray ComputeHash(VallaRel.IO.Stream inputStream)
    {
      return (ByteArray) _SHA256Cng.ComputeHash(inputStream);
    }

    [DispId(8)]
    public ByteArray ComputeHash(ByteArray buffer)
    {
      return (ByteArray) _SHA256Cng.ComputeHash(buffer);
    }

    /// <summary>
    /// Hashes count bytes starting at offset; for example, offset 4 and count 10 hash buffer[4]
    /// through buffer[13]. A range past the end of the buffer throws ArgumentException.
    /// </summary>
    [DispId(9)]
    public ByteArray ComputeHash(ByteArray buffer, int offset, int count)
    {
      return (ByteArray) _SHA256Cng.ComputeHash(buffer, offset, count);
    }

    /// <summary>
    /// Adds inputCount bytes to the running hash and returns that count. outputBuffer may be null
    /// when only the hash is wanted.
    /// </summary>
    [DispId(10)]
    public int TransformBlock(ByteArray inputBuffer, int inputOffset, int inputCount, ByteArray outputBuffer, int outputOffset)
    {
      return _SHA256Cng.TransformBlock(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
    }

    /// <summary>
    /// Returns the final input bytes, not the digest; the 256-bit result is read from Hash after
    /// this call.
    /// </summary>
    [DispId(11)]
    public ByteArray TransformFinalBlock(ByteArray inputBuffer, int inputOffset, int inputCount)
    {
      return (ByteArray) _SHA256Cng.TransformFinalBlock(inputBuffer, inputOffset, inputCount);
    }

    [DispId(12)]
    public void Dispose()
    {
      _SHA256Cng.Dispose();
    }

    [DispId(13)]
    public void Clear()
    {
      _SHA256Cng.Clear();
    }

    #region Object Overrides

    [DispId(14)]
    public override string ToString()
    {
      // Widen Coerced
      return _SHA256Cng.ToString();
    }

    /// <summary>
    /// Compares the wrapped instance with whatever ClrUtils.UnwrapObject returns for obj;
    /// GetHashCode also comes from the wrapped instance, so the two stay consistent.
    /// </summary>
    [DispId(15)]
    public override bool Equals(object obj)
    {
      // Widen Coerced
      return _SHA256Cng.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(16)]
    public bool Equals(ClrObject obj)
    {
      // Widen Coerced
      return _SHA256Cng.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(17)]
    public override int GetHashCode()
    {
      // Widen Coerced
      return _SHA256Cng.GetHashCode();
    }

    #endregion

    #region IClrObject Members

    [DispId(18)]
    public SHA256 AsSHA256()
    {
      return _SHA256Cng.Wrap<SHA256>();
    }

    [DispId(19)]
    public IDisposable AsIDisposable()
    {
      return _SHA256Cng.Wrap<IDisposable>();
    }

    [DispId(20)]
    public ICryptoTransform AsICryptoTransform()
    {
      return _SHA256Cng.Wrap<ICryptoTransform>();
    }
    
    /// <summary>
    /// Hides object.GetType and returns the wrapped instance's runtime type as a VallaRel.Type,
    /// whereas GetWrappedType returns the wrapper's own System.Type.
    /// </summary>
    [DispId(21)]
    public VallaRel.Type GetType()
    {
      // Widen Coerced
      return _SHA256Cng.GetType();
    }

    [DispId(22)]
    public System.Type GetWrappedType()
    {
      // PassThru
      return base.GetType();
    }

    [DispId(23)]
    public object Unwrap()
    {
      return this._SHA256Cng;
    }

    [DispId(24)]
    public VallaRel.IntPtr AsPointer()
    {
      return this._SHA256Cng.AsPointer();
    }

    [DispId(25)]
    public ClrObject AsClrObject()
    {
      return this._SHA256Cng.AsClrObject();
    }

    #endregion
  }
}
