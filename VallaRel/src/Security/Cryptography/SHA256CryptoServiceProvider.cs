/*
 * Exposes a platform SHA256CryptoServiceProvider through a VallaRel wrapper whose DispId-numbered
 * members late-bound COM clients can call. The wrapped instance sits in one private field. Nearly
 * all members forward to it, and byte[] results are cast to ByteArray at the boundary. Implicit
 * operators convert between the wrapper, the platform class and ClrObject, and null passes through
 * each of them as null. Hashing runs either in one ComputeHash call or as TransformBlock calls
 * closed by TransformFinalBlock, after which Hash holds the digest.
 */
namespace VallaRel.Security.Cryptography
{
  using System;
  using System.IO;
  using System.Security;
  using System.Security.Cryptography;
  using System.Runtime.InteropServices;
  using VallaRel.Common;

  public class SHA256CryptoServiceProvider
    :
      IClrObject
  {
    /// <summary>
    /// Holds the provider for the wrapper's whole life. A null passed to the first constructor is
    /// stored as is and surfaces later as a NullReferenceException.
    /// </summary>
    private System.Security.Cryptography.SHA256CryptoServiceProvider _SHA256CryptoServiceProvider;

    public SHA256CryptoServiceProvider(System.Security.Cryptography.SHA256CryptoServiceProvider sha256CryptoServiceProvider)
    {
      this._SHA256CryptoServiceProvider = sha256CryptoServiceProvider;
    }

    public SHA256CryptoServiceProvider()
      :
        this(new System.Security.Cryptography.SHA256CryptoServiceProvider())
    {
      
    }

    /// <summary>
    /// Recovers the platform provider from a VallaRel SHA256 wrapper through UnWrap, so no new
    /// provider is created.
    /// </summary>
    public SHA256CryptoServiceProvider(SHA256 sha256)
      :
        this(sha256.UnWrap<System.Security.Cryptography.SHA256CryptoServiceProvider>())
    {

    }
    
    #region Implicit

    public static implicit operator SHA256CryptoServiceProvider(System.Security.Cryptography.SHA256CryptoServiceProvider sha256CryptoServiceProvider)
    {
      return (sha256CryptoServiceProvider != null) ? new SHA256CryptoServiceProvider(sha256CryptoServiceProvider) : null;
    }

    public static implicit operator System.Security.Cryptography.SHA256CryptoServiceProvider(SHA256CryptoServiceProvider sha256CryptoServiceProvider)
    {
      return (sha256CryptoServiceProvider != null) ? sha256CryptoServiceProvider._SHA256CryptoServiceProvider : null;
    }

    public static implicit operator SHA256CryptoServiceProvider(ClrObject rObject)
    {
      // Casts the result of ClrUtils.UnwrapObject to the platform provider type; a ClrObject
      // holding something else throws InvalidCastException.
      return (rObject != (ClrObject) null) ? new SHA256CryptoServiceProvider((System.Security.Cryptography.SHA256CryptoServiceProvider) ClrUtils.UnwrapObject(rObject)) : (SHA256CryptoServiceProvider) null;
    }

    /// <summary>
    /// Uses the provider's AsClrObject, the same call the AsClrObject method makes, so both routes
    /// give matching results.
    /// </summary>
    public static implicit operator ClrObject(SHA256CryptoServiceProvider sha256CryptoServiceProvider)
    {
      return (sha256CryptoServiceProvider != null) ? sha256CryptoServiceProvider._SHA256CryptoServiceProvider.AsClrObject() : (ClrObject) null;
    }

    #endregion

    /// <summary>
    /// Reported in bits: 256 here, which is a 32-byte Hash.
    /// </summary>
    [DispId(0)]
    public int HashSize
    {
      get
      {
        return _SHA256CryptoServiceProvider.HashSize;
      }
    }

    /// <summary>
    /// Valid only once a hash is finished; reading it mid-stream or after Dispose makes the
    /// platform getter throw.
    /// </summary>
    [DispId(1)]
    public ByteArray Hash
    {
      get
      {
        return (ByteArray) _SHA256CryptoServiceProvider.Hash ;
      }
    }

    [DispId(2)]
    public int InputBlockSize
    {
      get
      {
        return _SHA256CryptoServiceProvider.InputBlockSize;
      }
    }

    [DispId(3)]
    public int OutputBlockSize
    {
      get
      {
        return _SHA256CryptoServiceProvider.OutputBlockSize;
      }
    }

    [DispId(4)]
    public bool CanTransformMultipleBlocks
    {
      get
      {
        return _SHA256CryptoServiceProvider.CanTransformMultipleBlocks;
      }
    }

    [DispId(5)]
    public bool CanReuseTransform
    {
      get
      {
        return _SHA256CryptoServiceProvider.CanReuseTransform;
      }
    }

    /// <summary>
    /// Resets the running hash so that the next TransformBlock sequence starts from empty input.
    /// </summary>
    [DispId(6)]
    public void Initialize()
    {
      _SHA256CryptoServiceProvider.Initialize();
    }

    /// <summary>
    /// The VallaRel stream is handed to the platform ComputeHash, which reads it to its end and
    /// hashes every byte read.
    /// </summary>
    [DispId(7)]
    public ByteArray ComputeHash(VallaRel.IO.Stream inputStream)
    {
      return (ByteArray) _SHA256CryptoServiceProvider.ComputeHash(inputStream);
    }

    [DispId(8)]
    public ByteArray ComputeHash(ByteArray buffer)
    {
      return (ByteArray) _SHA256CryptoServiceProvider.ComputeHash(buffer);
    }

    [DispId(9)]
    public ByteArray ComputeHash(ByteArray buffer, int offset, int count)
    {
      return (ByteArray) _SHA256CryptoServiceProvider.ComputeHash(buffer, offset, count);
    }

    /// <summary>
    /// Feeds inputCount bytes from inputOffset into the running hash and returns inputCount. If
    /// outputBuffer is not null, the input is also copied there at outputOffset.
    /// </summary>
    [DispId(10)]
    public int TransformBlock(ByteArray inputBuffer, int inputOffset, int inputCount, ByteArray outputBuffer, int outputOffset)
    {
      return _SHA256CryptoServiceProvider.TransformBlock(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
    }

    /// <summary>
    /// Closes the hash with these last bytes. The returned array holds that input, not the digest,
    /// so callers read Hash next.
    /// </summary>
    [DispId(11)]
    public ByteArray TransformFinalBlock(ByteArray inputBuffer, int inputOffset, int inputCount)
    {
      return (ByteArray) _SHA256CryptoServiceProvider.TransformFinalBlock(inputBuffer, inputOffset, inputCount);
    }

    /// <summary>
    /// After Dispose or Clear the provider is released and further hashing through this wrapper
    /// fails.
    /// </summary>
    [DispId(12)]
    public void Dispose()
    {
      _SHA256CryptoServiceProvider.Dispose();
    }

    [DispId(13)]
    public void Clear()
    {
      _SHA256CryptoServiceProvider.Clear();
    }

    #region Object Overrides

    [DispId(14)]
    public override string ToString()
    {
      // Widen Coerced
      return _SHA256CryptoServiceProvider.ToString();
    }

    /// <summary>
    /// Unwraps obj with ClrUtils.UnwrapObject and defers to the provider's Equals, matching
    /// GetHashCode, which also comes from the provider.
    /// </summary>
    [DispId(15)]
    public override bool Equals(object obj)
    {
      // Widen Coerced
      return _SHA256CryptoServiceProvider.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(16)]
    public bool Equals(ClrObject obj)
    {
      // Widen Coerced
      return _SHA256CryptoServiceProvider.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(17)]
    public override int GetHashCode()
    {
      // Widen Coerced
      return _SHA256CryptoServiceProvider.GetHashCode();
    }

    #endregion

    #region IClrObject Members

    [DispId(18)]
    public SHA256 AsSHA256()
    {
      return _SHA256CryptoServiceProvider.Wrap<SHA256>();
    }

    [DispId(19)]
    public IDisposable AsIDisposable()
    {
      return _SHA256CryptoServiceProvider.Wrap<IDisposable>();
    }

    [DispId(20)]
    public ICryptoTransform AsICryptoTransform()
    {
      return _SHA256CryptoServiceProvider.Wrap<ICryptoTransform>();
    }
    
    /// <summary>
    /// Returns the provider's runtime type converted to VallaRel.Type; the wrapper's own type comes
    /// from GetWrappedType.
    /// </summary>
    [DispId(21)]
    public VallaRel.Type GetType()
    {
      // Widen Coerced
      return _SHA256CryptoServiceProvider.GetType();
    }

    [DispId(22)]
    public System.Type GetWrappedType()
    {
      // PassThru
      return base.GetType();
    }

    /// <summary>
    /// Returns the held provider reference itself, the same one the implicit conversion to the
    /// platform type yields.
    /// </summary>
    [DispId(23)]
    public object Unwrap()
    {
      return this._SHA256CryptoServiceProvider;
    }

    [DispId(24)]
    public VallaRel.IntPtr AsPointer()
    {
      return this._SHA256CryptoServiceProvider.AsPointer();
    }

    [DispId(25)]
    public ClrObject AsClrObject()
    {
      return this._SHA256CryptoServiceProvider.AsClrObject();
    }

    #endregion
  }
}
