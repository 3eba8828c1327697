/*
 * Wraps a BCL X509 PublicKey in one private field and forwards its members to it, converting
 * arguments and results between BCL types and this library's wrapper types. Implicit operators
 * move values across that boundary in both directions, including through ClrObject, and each one
 * maps null to null instead of wrapping it. The DispId attributes fix each member's dispatch
 * number, so renumbering them changes what late-bound callers reach.
 */
#pragma warning disable CA1416

namespace VallaRel.Security.Cryptography.X509Certificates;

#region PublicKey

/// <summary>
/// Represents a X.509 public key.
/// </summary>
public class PublicKey
    : IClrObject
{
    private System.Security.Cryptography.X509Certificates.PublicKey _PublicKey;

    /// <summary>
    /// Adopts the given instance rather than copying it, so this wrapper and any other holder of
    /// that key share one object.
    /// </summary>
    public PublicKey(System.Security.Cryptography.X509Certificates.PublicKey publicKey)
    {
        _PublicKey = publicKey;
    }

    public PublicKey(Oid oid, AsnEncodedData parameters, AsnEncodedData keyValue)
    {
        // Each cast turns a wrapper argument into its BCL counterpart, and the BCL constructor
        // then builds a new key from the OID, parameters and encoded key value.
        _PublicKey = new((System.Security.Cryptography.Oid)oid, (System.Security.Cryptography.AsnEncodedData)parameters, (System.Security.Cryptography.AsnEncodedData)keyValue);
    }

    public static implicit operator PublicKey(System.Security.Cryptography.X509Certificates.PublicKey publicKey)
    {
        return publicKey == null ? null : new(publicKey);
    }

    public static implicit operator System.Security.Cryptography.X509Certificates.PublicKey(PublicKey publicKey)
    {
        return publicKey == null ? null : publicKey._PublicKey;
    }

    /// <summary>
    /// Unwraps the ClrObject and casts the result to the BCL key type; a non-null object of any
    /// other type makes the cast throw InvalidCastException.
    /// </summary>
    public static implicit operator PublicKey(ClrObject rObject)
    {
        return rObject == null ? null : new((System.Security.Cryptography.X509Certificates.PublicKey)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
    }

    public static implicit operator ClrObject(PublicKey publicKey)
    {
        return publicKey == null ? null : VallaRel.Common.ClrUtils.AsClrObject(publicKey._PublicKey);
    }

    [System.Runtime.InteropServices.DispId(0)]
    public AsymmetricAlgorithm Key => (AsymmetricAlgorithm)_PublicKey.Key;

    [System.Runtime.InteropServices.DispId(1)]
    public Oid Oid => (Oid)_PublicKey.Oid;

    [System.Runtime.InteropServices.DispId(2)]
    public AsnEncodedData EncodedKeyValue => (AsnEncodedData)_PublicKey.EncodedKeyValue;

    [System.Runtime.InteropServices.DispId(3)]
    public AsnEncodedData EncodedParameters => (AsnEncodedData)_PublicKey.EncodedParameters;

    [System.Runtime.InteropServices.DispId(4)]
    public override string ToString()
    {
        return _PublicKey.ToString();
    }

    /// <summary>
    /// The argument is unwrapped first, so the result comes from the wrapped key's Equals against
    /// the unwrapped object, not against the wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public override bool Equals(object obj)
    {
        return _PublicKey.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(6)]
    public bool Equals(ClrObject obj)
    {
        return _PublicKey.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(7)]
    public override int GetHashCode()
    {
        return _PublicKey.GetHashCode();
    }

    /// <summary>
    /// Hides object.GetType with new, so dispatch callers see the BCL key type; GetWrappedType
    /// reports the wrapper class instead.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    public new Type GetType()
    {
        return _PublicKey.GetType();
    }

    [System.Runtime.InteropServices.DispId(9)]
    public new Type GetWrappedType()
    {
        return base.GetType();
    }

    [System.Runtime.InteropServices.DispId(10)]
    public object Unwrap()
    {
        return _PublicKey;
    }

    [System.Runtime.InteropServices.DispId(11)]
    public IntPtr AsPointer()
    {
        return VallaRel.Common.ClrUtils.AsPointer(_PublicKey);
    }

    [System.Runtime.InteropServices.DispId(12)]
    public ClrObject AsClrObject()
    {
        return VallaRel.Common.ClrUtils.AsClrObject(_PublicKey);
    }
}

#endregion
