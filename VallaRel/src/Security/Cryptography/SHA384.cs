/*
 * Presents a platform SHA384 object to VallaRel code and to late-bound COM callers that reach
 * members by their DispId numbers. The instance lives in one private field; all members but
 * GetWrappedType forward to it and hand byte[] results back as ByteArray. The implicit operators
 * convert to and from the platform type and ClrObject, with null mapping to null. SHA384 is
 * abstract in the platform, so this wrapper never creates one itself. It only takes an existing
 * instance, either directly or from a HashAlgorithm wrapper.
 */
namespace VallaRel.Security.Cryptography
{
  using System;
  using System.IO;
  using System.Security;
  using System.Security.Cryptography;
  using System.Runtime.InteropServices;
  using VallaRel.Common;

  public class SHA384
    :
      IClrObject
  {
    /// <summary>
    /// Fixed at construction. The constructors do not check it for null, so a null only shows up as
    /// a NullReferenceException on first use.
    /// </summary>
    private System.Security.Cryptography.SHA384 _SHA384;
    
    public SHA384(System.Security.Cryptography.SHA384 sha384)
    {
      this._SHA384 = sha384;
    }

    /// <summary>
    /// Extracts the platform SHA384 from a VallaRel HashAlgorithm wrapper through UnWrap; no new
    /// algorithm object is made.
    /// </summary>
    public SHA384(HashAlgorithm hashalgorithm)
      :
        this(hashalgorithm.UnWrap<System.Security.Cryptography.SHA384>())
    {

    }
    
    #region Implicit

    public static implicit operator SHA384(System.Security.Cryptography.SHA384 sha384)
    {
      return (sha384 != null) ? new SHA384(sha384) : null;
    }

    public static implicit operator System.Security.Cryptography.SHA384(SHA384 sha384)
    {
      return (sha384 != null) ? sha384._SHA384 : null;
    }

    public static implicit operator SHA384(ClrObject rObject)
    {
      // Casts what ClrUtils.UnwrapObject returns to the platform SHA384; a different algorithm,
      // such as a SHA-256 one, throws InvalidCastException.
      return (rObject != (ClrObject) null) ? new SHA384((System.Security.Cryptography.SHA384) ClrUtils.UnwrapObject(rObject)) : (SHA384) null;
    }

    public static implicit operator ClrObject(SHA384 sha384)
    {
      return (sha384 != null) ? sha384._SHA384.AsClrObject() : (ClrObject) null;
    }

    #endregion

    /// <summary>
    /// In bits: 384 here, so a finished Hash is 384 / 8 = 48 bytes.
    /// </summary>
    [DispId(0)]
    public int HashSize
    {
      get
      {
        return _SHA384.HashSize;
      }
    }

    /// <summary>
    /// Readable only after ComputeHash or TransformFinalBlock has finished a hash; otherwise, or
    /// after Dispose, the platform getter throws.
    /// </summary>
    [DispId(1)]
    public ByteArray Hash
    {
      get
      {
        return (ByteArray) _SHA384.Hash ;
      }
    }

    [DispId(2)]
    public int InputBlockSize
    {
      get
      {
        return _SHA384.InputBlockSize;
      }
    }

    [DispId(3)]
    public int OutputBlockSize
    {
      get
      {
        return _SHA384.OutputBlockSize;
      }
    }

    [DispId(4)]
    public bool CanTransformMultipleBlocks
    {
      get
      {
        return _SHA384.CanTransformMultipleBlocks;
      }
    }

    [DispId(5)]
    public bool CanReuseTransform
    {
      get
      {
        return _SHA384.CanReuseTransform;
      }
    }

    /// <summary>
    /// The DispId numbers here follow a different order from the SHA-256 wrappers, for example
    /// Initialize is 13 here but 6 there, so late-bound callers must not reuse numbers across these
    /// classes.
    /// </summary>
    [DispId(6)]
    public ByteArray ComputeHash(VallaRel.IO.Stream inputStream)
    {
      return (ByteArray) _SHA384.ComputeHash(inputStream);
    }

    [DispId(7)]
    public ByteArray ComputeHash(ByteArray buffer)
    {
      return (ByteArray) _SHA384.ComputeHash(buffer);
    }

    [DispId(8)]
    public ByteArray ComputeHash(ByteArray buffer, int offset, int count)
    {
      return (ByteArray) _SHA384.ComputeHash(buffer, offset, count);
    }

    /// <summary>
    /// Adds inputCount bytes to the running 384-bit hash and returns that count. outputBuffer may
    /// be null when the input copy is not needed.
    /// </summary>
    [DispId(9)]
    public int TransformBlock(ByteArray inputBuffer, int inputOffset, int inputCount, ByteArray outputBuffer, int outputOffset)
    {
      return _SHA384.TransformBlock(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
    }

    /// <summary>
    /// Ends the hash; the returned array is the final input, and the 48-byte digest is read from
    /// Hash afterwards.
    /// </summary>
    [DispId(10)]
    public ByteArray TransformFinalBlock(ByteArray inputBuffer, int inputOffset, int inputCount)
    {
      return (ByteArray) _SHA384.TransformFinalBlock(inputBuffer, inputOffset, inputCount);
    }

    [DispId(11)]
    public void Dispose()
    {
      _SHA384.Dispose();
    }

    [DispId(12)]
    public void Clear()
    {
      _SHA384.Clear();
    }

    /// <summary>
    /// Resets the running hash so that a new sequence of TransformBlock calls starts from empty
    /// input.
    /// </summary>
    [DispId(13)]
    public void Initialize()
    {
      _SHA384.Initialize();
    }

    #region Object Overrides

    [DispId(14)]
    public override string ToString()
    {
      // Widen Coerced
      return _SHA384.ToString();
    }

    /// <summary>
    /// Compares the wrapped SHA384 with the ClrUtils.UnwrapObject form of obj, consistent with
    /// GetHashCode, which is also taken from the wrapped instance.
    /// </summary>
    [DispId(15)]
    public override bool Equals(object obj)
    {
      // Widen Coerced
      return _SHA384.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(16)]
    public bool Equals(ClrObject obj)
    {
      // Widen Coerced
      return _SHA384.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(17)]
    public override int GetHashCode()
    {
      // Widen Coerced
      return _SHA384.GetHashCode();
    }

    #endregion

    #region IClrObject Members

    [DispId(18)]
    public HashAlgorithm AsHashAlgorithm()
    {
      // WideningReferenceConversion
      // System.Security.Cryptography.SHA384 -> System.Security.Cryptography.HashAlgorithm
      return _SHA384.Wrap<HashAlgorithm>();
    }

    [DispId(19)]
    public IDisposable AsIDisposable()
    {
      // WideningReferenceConversion
      // System.Security.Cryptography.SHA384 -> System.IDisposable
      return _SHA384.Wrap<IDisposable>();
    }

    [DispId(20)]
    public ICryptoTransform AsICryptoTransform()
    {
      // WideningReferenceConversion
      // System.Security.Cryptography.SHA384 -> System.Security.Cryptography.ICryptoTransform
      return _SHA384.Wrap<ICryptoTransform>();
    }
    
    [DispId(21)]
    public VallaRel.Type GetType()
    {
      // Widen Coerced
      return _SHA384.GetType();
    }

    /// <summary>
    /// Reports the wrapper's own System.Type, whereas GetType reports the wrapped SHA384's runtime
    /// type.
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
      return this._SHA384;
    }

    [DispId(24)]
    public VallaRel.IntPtr AsPointer()
    {
      return this._SHA384.AsPointer();
    }

    [DispId(25)]
    public ClrObject AsClrObject()
    {
      return this._SHA384.AsClrObject();
    }

    #endregion
  }
}
