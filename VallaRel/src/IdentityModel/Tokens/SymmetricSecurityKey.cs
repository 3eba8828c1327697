/*
 * Wraps a framework symmetric security key and forwards key-size, key-derivation,
 * crypto-transform, key-wrapping and algorithm-check calls to one held instance. Byte data travels
 * as ByteArray, and transforms returned by the framework are rewrapped as ICryptoTransform before
 * they leave. Implicit conversions link the wrapper, the framework key and the ClrObject handle,
 * with null mapping to null. A constructor recovers the framework key from a general SecurityKey
 * wrapper.
 */
using System;
using System.IdentityModel.Tokens;
using VallaRel.Security.Cryptography;
using VallaRel.Common;
namespace VallaRel.IdentityModel.Tokens
{
  public class SymmetricSecurityKey: IClrObject
  {
    private System.IdentityModel.Tokens.SymmetricSecurityKey _SymmetricSecurityKey;
    /// <summary>
    /// Adopts the given framework key by reference, so the wrapper and the caller share the same
    /// key material.
    /// </summary>
    public SymmetricSecurityKey(System.IdentityModel.Tokens.SymmetricSecurityKey symmetricSecurityKey)
    {
      _SymmetricSecurityKey = symmetricSecurityKey;
    }
    /// <summary>
    /// Recovers the framework symmetric key from a SecurityKey wrapper through ClrUtils.UnWrap,
    /// then adopts it through the first constructor.
    /// </summary>
    public SymmetricSecurityKey(SecurityKey securitykey): this(ClrUtils.UnWrap<System.IdentityModel.Tokens.SymmetricSecurityKey>(securitykey))
    {
      
    }
    public static implicit operator SymmetricSecurityKey(System.IdentityModel.Tokens.SymmetricSecurityKey symmetricSecurityKey)
    {
      return symmetricSecurityKey != null ? new SymmetricSecurityKey(symmetricSecurityKey) : null;
    }
    public static implicit operator System.IdentityModel.Tokens.SymmetricSecurityKey(SymmetricSecurityKey symmetricSecurityKey)
    {
      return symmetricSecurityKey != null ? symmetricSecurityKey._SymmetricSecurityKey : null;
    }
    public static implicit operator SymmetricSecurityKey(ClrObject rObject)
    {
      // Unwraps the handle and casts to the framework symmetric key type, so a handle holding a
      // different non-null type throws InvalidCastException.
      return rObject != null ? new SymmetricSecurityKey((System.IdentityModel.Tokens.SymmetricSecurityKey)ClrUtils.UnwrapObject(rObject)) : null;
    }
    public static implicit operator ClrObject(SymmetricSecurityKey symmetricSecurityKey)
    {
      return symmetricSecurityKey != null ? symmetricSecurityKey._SymmetricSecurityKey.AsClrObject() : null;
    }
    [System.Runtime.InteropServices.DispIdAttribute(0)]
    public int KeySize
    {
      get{
        return _SymmetricSecurityKey.KeySize;
      }
    }
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    public ByteArray GenerateDerivedKey(string algorithm, ByteArray label, ByteArray nonce, int derivedKeyLength, int offset)
    {
      // Passes all five arguments unchanged and in order to the framework derivation, and returns
      // its result as ByteArray.
      return _SymmetricSecurityKey.GenerateDerivedKey(algorithm, label, nonce, derivedKeyLength, offset);
    }
    [System.Runtime.InteropServices.DispIdAttribute(2)]
    public ICryptoTransform GetDecryptionTransform(string algorithm, ByteArray iv)
    {
      // The framework transform is rewrapped as ICryptoTransform, and the encryption variant
      // differs only in which framework method it calls.
      return _SymmetricSecurityKey.GetDecryptionTransform(algorithm, iv).Wrap<ICryptoTransform>();
    }
    [System.Runtime.InteropServices.DispIdAttribute(3)]
    public ICryptoTransform GetEncryptionTransform(string algorithm, ByteArray iv)
    {
      return _SymmetricSecurityKey.GetEncryptionTransform(algorithm, iv).Wrap<ICryptoTransform>();
    }
    [System.Runtime.InteropServices.DispIdAttribute(4)]
    public int GetIVSize(string algorithm)
    {
      // Reports the IV size the framework key expects for the algorithm, which relates to the iv
      // argument of the two transform methods.
      return _SymmetricSecurityKey.GetIVSize(algorithm);
    }
    [System.Runtime.InteropServices.DispIdAttribute(5)]
    public KeyedHashAlgorithm GetKeyedHashAlgorithm(string algorithm)
    {
      // Returned without rewrapping, unlike the transforms from the two transform methods.
      return _SymmetricSecurityKey.GetKeyedHashAlgorithm(algorithm);
    }
    [System.Runtime.InteropServices.DispIdAttribute(6)]
    public SymmetricAlgorithm GetSymmetricAlgorithm(string algorithm)
    {
      return _SymmetricSecurityKey.GetSymmetricAlgorithm(algorithm);
    }
    [System.Runtime.InteropServices.DispIdAttribute(7)]
    public ByteArray GetSymmetricKey()
    {
      // Returns the key material that the framework key holds.
      return _SymmetricSecurityKey.GetSymmetricKey();
    }
    [System.Runtime.InteropServices.DispIdAttribute(8)]
    public ByteArray DecryptKey(string algorithm, ByteArray keyData)
    {
      // DecryptKey and its EncryptKey counterpart hand the algorithm and keyData straight to the
      // framework key.
      return _SymmetricSecurityKey.DecryptKey(algorithm, keyData);
    }
    [System.Runtime.InteropServices.DispIdAttribute(9)]
    public ByteArray EncryptKey(string algorithm, ByteArray keyData)
    {
      return _SymmetricSecurityKey.EncryptKey(algorithm, keyData);
    }
    [System.Runtime.InteropServices.DispIdAttribute(10)]
    public bool IsAsymmetricAlgorithm(string algorithm)
    {
      // The three algorithm checks are separate framework queries, and none of them alters the
      // key.
      return _SymmetricSecurityKey.IsAsymmetricAlgorithm(algorithm);
    }
    [System.Runtime.InteropServices.DispIdAttribute(11)]
    public bool IsSupportedAlgorithm(string algorithm)
    {
      return _SymmetricSecurityKey.IsSupportedAlgorithm(algorithm);
    }
    [System.Runtime.InteropServices.DispIdAttribute(12)]
    public bool IsSymmetricAlgorithm(string algorithm)
    {
      return _SymmetricSecurityKey.IsSymmetricAlgorithm(algorithm);
    }
    [System.Runtime.InteropServices.DispIdAttribute(13)]
    public override string ToString()
    {
      return _SymmetricSecurityKey.ToString();
    }
    [System.Runtime.InteropServices.DispIdAttribute(14)]
    public override bool Equals(object obj)
    {
      // Equality follows the wrapped framework key compared with the unwrapped argument.
      return _SymmetricSecurityKey.Equals(obj.UnwrapObject());
    }
    [System.Runtime.InteropServices.DispIdAttribute(15)]
    public bool Equals(ClrObject obj)
    {
      return _SymmetricSecurityKey.Equals(obj.UnwrapObject());
    }
    [System.Runtime.InteropServices.DispIdAttribute(16)]
    public override int GetHashCode()
    {
      // Hashes the wrapped key, matching the object that Equals compares.
      return _SymmetricSecurityKey.GetHashCode();
    }
    [System.Runtime.InteropServices.DispIdAttribute(17)]
    public SecurityKey AsSecurityKey()
    {
      // Presents the same key under the SecurityKey wrapper type, the type the second constructor
      // accepts.
      return _SymmetricSecurityKey.Wrap<SecurityKey>();
    }
    [System.Runtime.InteropServices.DispIdAttribute(18)]
    public Type GetType()
    {
      // Hides object.GetType and returns the framework key's type, while GetWrappedType returns
      // this wrapper's class.
      return _SymmetricSecurityKey.GetType();
    }
    [System.Runtime.InteropServices.DispIdAttribute(19)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }
    [System.Runtime.InteropServices.DispIdAttribute(20)]
    public object Unwrap()
    {
      // Returns the held framework key itself, not a copy.
      return _SymmetricSecurityKey;
    }
    [System.Runtime.InteropServices.DispIdAttribute(21)]
    public IntPtr AsPointer()
    {
      return _SymmetricSecurityKey.AsPointer();
    }
    [System.Runtime.InteropServices.DispIdAttribute(22)]
    public ClrObject AsClrObject()
    {
      return _SymmetricSecurityKey.AsClrObject();
    }
  }
}
