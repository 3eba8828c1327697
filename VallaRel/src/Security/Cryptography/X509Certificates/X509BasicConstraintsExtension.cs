/*
 * Wraps a BCL X509BasicConstraintsExtension in one private field and forwards its members to it.
 * The three constraint values can only be read, while Critical, Oid, RawData and CopyFrom change
 * the wrapped object in place. Implicit operators convert to and from the BCL type and ClrObject,
 * and each one returns null for null. AsX509Extension exposes the same object through the general
 * extension wrapper, and the constructor that takes an X509Extension works in the other direction.
 */
#pragma warning disable CA1416

namespace VallaRel.Security.Cryptography.X509Certificates;

#region X509BasicConstraintsExtension

/// <summary>
/// Defines how an X.509 certificate can be used.
/// </summary>
public class X509BasicConstraintsExtension
    : IClrObject
{
    private System.Security.Cryptography.X509Certificates.X509BasicConstraintsExtension _X509BasicConstraintsExtension;

    /// <summary>
    /// Adopts the given instance, so changes made through this wrapper reach every holder of that
    /// object.
    /// </summary>
    public X509BasicConstraintsExtension(System.Security.Cryptography.X509Certificates.X509BasicConstraintsExtension x509BasicConstraintsExtension)
    {
        _X509BasicConstraintsExtension = x509BasicConstraintsExtension;
    }

    public X509BasicConstraintsExtension()
    {
        _X509BasicConstraintsExtension = new();
    }

    /// <summary>
    /// The arguments go straight to the BCL, which encodes them. For example, (true, true, 0, true)
    /// gives a critical extension for a certificate authority with a path length constraint of 0.
    /// Passing false for hasPathLengthConstraint leaves the length out of the encoding, and a
    /// negative length with the flag set is rejected by the BCL.
    /// </summary>
    public X509BasicConstraintsExtension(bool certificateAuthority, bool hasPathLengthConstraint, int pathLengthConstraint, bool critical)
    {
        _X509BasicConstraintsExtension = new(certificateAuthority, hasPathLengthConstraint, pathLengthConstraint, critical);
    }

    /// <summary>
    /// Decodes the constraints from the encoded value; critical is passed on its own because it
    /// belongs to the extension envelope, not to the encoded constraints.
    /// </summary>
    public X509BasicConstraintsExtension(AsnEncodedData encodedBasicConstraints, bool critical)
    {
        _X509BasicConstraintsExtension = new((System.Security.Cryptography.AsnEncodedData)encodedBasicConstraints, critical);
    }

    /// <summary>
    /// Chains to the adopting constructor with whatever ClrUtils.UnWrap returns for the
    /// basic-constraints type, so no new extension is built here and the result shares that object.
    /// </summary>
    public X509BasicConstraintsExtension(X509Extension x509extension)
        : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Cryptography.X509Certificates.X509BasicConstraintsExtension>(x509extension))
    {
    }

    public static implicit operator X509BasicConstraintsExtension(System.Security.Cryptography.X509Certificates.X509BasicConstraintsExtension x509BasicConstraintsExtension)
    {
        return x509BasicConstraintsExtension == null ? null : new(x509BasicConstraintsExtension);
    }

    public static implicit operator System.Security.Cryptography.X509Certificates.X509BasicConstraintsExtension(X509BasicConstraintsExtension x509BasicConstraintsExtension)
    {
        return x509BasicConstraintsExtension == null ? null : x509BasicConstraintsExtension._X509BasicConstraintsExtension;
    }

    public static implicit operator X509BasicConstraintsExtension(ClrObject rObject)
    {
        return rObject == null ? null : new((System.Security.Cryptography.X509Certificates.X509BasicConstraintsExtension)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
    }

    public static implicit operator ClrObject(X509BasicConstraintsExtension x509BasicConstraintsExtension)
    {
        return x509BasicConstraintsExtension == null ? null : VallaRel.Common.ClrUtils.AsClrObject(x509BasicConstraintsExtension._X509BasicConstraintsExtension);
    }

    /// <summary>
    /// There are no setters for the three constraint values; a different combination needs a new
    /// extension.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public bool CertificateAuthority => _X509BasicConstraintsExtension.CertificateAuthority;

    [System.Runtime.InteropServices.DispId(1)]
    public bool HasPathLengthConstraint => _X509BasicConstraintsExtension.HasPathLengthConstraint;

    /// <summary>
    /// Read this together with HasPathLengthConstraint, because the encoding carries a length only
    /// when that flag is set.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public int PathLengthConstraint => _X509BasicConstraintsExtension.PathLengthConstraint;

    /// <summary>
    /// The setter writes through to the shared BCL object, so other holders also see the new
    /// critical flag.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public bool Critical { get => _X509BasicConstraintsExtension.Critical; set => _X509BasicConstraintsExtension.Critical = value; }

    [System.Runtime.InteropServices.DispId(4)]
    public Oid Oid { get => (Oid)_X509BasicConstraintsExtension.Oid; set => _X509BasicConstraintsExtension.Oid = (System.Security.Cryptography.Oid)value; }

    [System.Runtime.InteropServices.DispId(5)]
    public ByteArray RawData { get => (ByteArray)_X509BasicConstraintsExtension.RawData; set => _X509BasicConstraintsExtension.RawData = (byte[])value; }

    /// <summary>
    /// Converts the argument to its BCL form and copies its contents into the wrapped extension;
    /// the instance itself stays the same, so the field and other holders still point at it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public void CopyFrom(AsnEncodedData asnEncodedData)
    {
        _X509BasicConstraintsExtension.CopyFrom((System.Security.Cryptography.AsnEncodedData)asnEncodedData);
    }

    [System.Runtime.InteropServices.DispId(7)]
    public string Format(bool multiLine)
    {
        return _X509BasicConstraintsExtension.Format(multiLine);
    }

    [System.Runtime.InteropServices.DispId(8)]
    public override string ToString()
    {
        return _X509BasicConstraintsExtension.ToString();
    }

    [System.Runtime.InteropServices.DispId(9)]
    public override bool Equals(object obj)
    {
        return _X509BasicConstraintsExtension.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(10)]
    public bool Equals(ClrObject obj)
    {
        return _X509BasicConstraintsExtension.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(11)]
    public override int GetHashCode()
    {
        return _X509BasicConstraintsExtension.GetHashCode();
    }

    /// <summary>
    /// The BCL basic-constraints type derives from X509Extension, so this gives the same inner
    /// object to ClrUtils.Wrap under the general extension wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(12)]
    public X509Extension AsX509Extension()
    {
        return VallaRel.Common.ClrUtils.Wrap<X509Extension>(_X509BasicConstraintsExtension);
    }

    [System.Runtime.InteropServices.DispId(13)]
    public new Type GetType()
    {
        return _X509BasicConstraintsExtension.GetType();
    }

    [System.Runtime.InteropServices.DispId(14)]
    public new Type GetWrappedType()
    {
        return base.GetType();
    }

    /// <summary>
    /// Returns the live inner object rather than a copy.
    /// </summary>
    [System.Runtime.InteropServices.DispId(15)]
    public object Unwrap()
    {
        return _X509BasicConstraintsExtension;
    }

    [System.Runtime.InteropServices.DispId(16)]
    public IntPtr AsPointer()
    {
        return VallaRel.Common.ClrUtils.AsPointer(_X509BasicConstraintsExtension);
    }

    [System.Runtime.InteropServices.DispId(17)]
    public ClrObject AsClrObject()
    {
        return VallaRel.Common.ClrUtils.AsClrObject(_X509BasicConstraintsExtension);
    }
}

#endregion
