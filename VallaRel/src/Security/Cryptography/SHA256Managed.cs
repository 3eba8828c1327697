/*
 * Wraps a platform SHA256Managed instance behind a VallaRel class so that VallaRel code and
 * late-bound COM callers, which use the DispId numbers, can hash with it. Its single private field
 * keeps the instance. Members forward to that instance, casting byte[] results to ByteArray, with
 * the exception of GetWrappedType, which returns the wrapper's own type. The implicit operators
 * turn the wrapper into the platform object or a ClrObject and back, and map null to null both
 * ways. Incremental hashing must finish with TransformFinalBlock before Hash can be read.
 */
namespace VallaRel.Security.Cryptography
{
  using System;
  using System.IO;
  using System.Security;
  using System.Security.Cryptography;
  using System.Runtime.InteropServices;
  using VallaRel.Common;

  public class SHA256Managed
    :
      IClrObject
  {
    /// <summary>
    /// Assigned once at construction and never changed. A null stored here is not rejected and only
    /// fails, with NullReferenceException, when a member is used.
    /// </summary>
    private System.Security.Cryptography.SHA256Managed _SHA256Managed;

    public SHA256Managed(System.Security.Cryptography.SHA256Managed sha256Managed)
    {
      this._SHA256Managed = sha256Managed;
    }

    public SHA256Managed()
      :
        this(new System.Security.Cryptography.SHA256Managed())
    {
      
    }

    /// <summary>
    /// Pulls the platform SHA256Managed out of a VallaRel SHA256 wrapper with UnWrap rather than
    /// making a fresh instance.
    /// </summary>
    public SHA256Managed(SHA256 sha256)
      : this(sha256.UnWrap<System.Security.Cryptography.SHA256Managed>())
    {

    }
    
    #region Implicit

    public static implicit operator SHA256Managed(System.Security.Cryptography.SHA256Managed sha256Managed)
    {
      return (sha256Managed != null) ? new SHA256Managed(sha256Managed) : null;
    }

    public static implicit operator System.Security.Cryptography.SHA256Managed(SHA256Managed sha256Managed)
    {
      return (sha256Managed != null) ? sha256Managed._SHA256Managed : null;
    }

    public static implicit operator SHA256Managed(ClrObject rObject)
    {
      // The cast after ClrUtils.UnwrapObject throws InvalidCastException when the ClrObject wraps
      // some other type.
      return (rObject != (ClrObject) null) ? new SHA256Managed((System.Security.Cryptography.SHA256Managed) ClrUtils.UnwrapObject(rObject)) : (SHA256Managed) null;
    }

    public static implicit operator ClrObject(SHA256Managed sha256Managed)
    {
      return (sha256Managed != null) ? sha256Managed._SHA256Managed.AsClrObject() : (ClrObject) null;
    }

    #endregion

    /// <summary>
    /// In bits, 256 here; divide by 8 for the 32-byte length of Hash.
    /// </summary>
    [DispId(0)]
    public int HashSize
    {
      get
      {
        return _SHA256Managed.HashSize;
      }
    }

    /// <summary>
    /// Throws through the platform getter until a hash has been finished by ComputeHash or
    /// TransformFinalBlock, and after Dispose.
    /// </summary>
    [DispId(1)]
    public ByteArray Hash
    {
      get
      {
        return (ByteArray) _SHA256Managed.Hash ;
      }
    }

    [DispId(2)]
    public int InputBlockSize
    {
      get
      {
        return _SHA256Managed.InputBlockSize;
      }
    }

    [DispId(3)]
    public int OutputBlockSize
    {
      get
      {
        return _SHA256Managed.OutputBlockSize;
      }
    }

    [DispId(4)]
    public bool CanTransformMultipleBlocks
    {
      get
      {
        return _SHA256Managed.CanTransformMultipleBlocks;
      }
    }

    [DispId(5)]
    public bool CanReuseTransform
    {
      get
      {
        return _SHA256Managed.CanReuseTransform;
      }
    }

    [DispId(6)]
    public void Initialize()
    {
      _SHA256Managed.Initialize();
    }

    [DispId(7)]
    public ByteArray ComputeHash(VallaRel.IO.Stream inputStream)
    {
      return (ByteArray) _SHA256Managed.ComputeHash(inputStream);
    }

    [DispId(8)]
    public ByteArray ComputeHash(ByteArray buffer)
    {
      return (ByteArray) _SHA256Managed.ComputeHash(buffer);
    }

    /// <summary>
    /// Hashes only the slice from offset of length count; for example, offset 0 and count 3 on a
    /// 10-byte buffer hash the first 3 bytes. An out-of-range slice throws ArgumentException.
    /// </summary>
    [DispId(9)]
    public ByteArray ComputeHash(ByteArray buffer, int offset, int count)
    {
      return (ByteArray) _SHA256Managed.ComputeHash(buffer, offset, count);
    }

    /// <summary>
    /// Appends inputCount bytes to the running hash and returns inputCount. outputBuffer may be
    /// null; otherwise the input is copied into it at outputOffset.
    /// </summary>
    [DispId(10)]
    public int TransformBlock(ByteArray inputBuffer, int inputOffset, int inputCount, ByteArray outputBuffer, int outputOffset)
    {
      return _SHA256Managed.TransformBlock(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
    }

    /// <summary>
    /// Gives back the last input bytes, not the digest; the digest is in Hash once this returns.
    /// </summary>
    [DispId(11)]
    public ByteArray TransformFinalBlock(ByteArray inputBuffer, int inputOffset, int inputCount)
    {
      return (ByteArray) _SHA256Managed.TransformFinalBlock(inputBuffer, inputOffset, inputCount);
    }

    /// <summary>
    /// Dispose and Clear both release the wrapped instance, after which hashing through this
    /// wrapper fails.
    /// </summary>
    [DispId(12)]
    public void Dispose()
    {
      _SHA256Managed.Dispose();
    }

    [DispId(13)]
    public void Clear()
    {
      _SHA256Managed.Clear();
    }

    #region Object Overrides

    [DispId(14)]
    public override string ToString()
    {
      // Widen Coerced
      return _SHA256Managed.ToString();
    }

    /// <summary>
    /// Defers to the wrapped instance's Equals on the ClrUtils.UnwrapObject form of obj, in step
    /// with GetHashCode, which also comes from the wrapped instance.
    /// </summary>
    [DispId(15)]
    public override bool Equals(object obj)
    {
      // Widen Coerced
      return _SHA256Managed.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(16)]
    public bool Equals(ClrObject obj)
    {
      // Widen Coerced
      return _SHA256Managed.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(17)]
    public override int GetHashCode()
    {
      // Widen Coerced
      return _SHA256Managed.GetHashCode();
    }

    #endregion

    #region IClrObject Members

    [DispId(18)]
    public SHA256 AsSHA256()
    {
      return _SHA256Managed.Wrap<SHA256>();
    }

    [DispId(19)]
    public IDisposable AsIDisposable()
    {
      return _SHA256Managed.Wrap<IDisposable>();
    }

    [DispId(20)]
    public ICryptoTransform AsICryptoTransform()
    {
      return _SHA256Managed.Wrap<ICryptoTransform>();
    }
    
    /// <summary>
    /// Hides object.GetType and gives the wrapped instance's runtime type as a VallaRel.Type.
    /// </summary>
    [DispId(21)]
    public VallaRel.Type GetType()
    {
      // Widen Coerced
      return _SHA256Managed.GetType();
    }

    /// <summary>
    /// Returns the wrapper class's own System.Type, not the wrapped instance's type.
    /// </summary>
    [DispId(22)]
    public System.Type GetWrappedType()
    {
      // PassThru
      return base.GetType();
    }

    [DispId(23)]
    public object Unwrap()
    {
      return this._SHA256Managed;
    }

    [DispId(24)]
    public VallaRel.IntPtr AsPointer()
    {
      return this._SHA256Managed.AsPointer();
    }

    [DispId(25)]
    public ClrObject AsClrObject()
    {
      return this._SHA256Managed.AsClrObject();
    }

    #endregion
  }
}
