/*
 * Wraps a BCL X509Extension in one private field and forwards its members to it, converting
 * wrapper arguments and results to and from BCL types. Constructors adopt an existing BCL
 * extension or have the BCL build one from an OID and raw bytes or from encoded data. Implicit
 * operators convert to and from the BCL type and ClrObject, and each one returns null for null.
 * The setters and CopyFrom change the shared object in place.
 */
#pragma warning disable CA1416

namespace VallaRel.Security.Cryptography.X509Certificates;

#region X509Extension

/// <summary>
/// Represents the base class from which all X509 certificate extensions must derive. An extension is additional information that can be added to an X509 certificate.
/// </summary>
public class X509Extension
    : IClrObject
{
    private System.Security.Cryptography.X509Certificates.X509Extension _X509Extension;

    /// <summary>
    /// Stores the given instance itself, so the wrapper and other holders share one extension.
    /// </summary>
    public X509Extension(System.Security.Cryptography.X509Certificates.X509Extension x509Extension)
    {
        _X509Extension = x509Extension;
    }

    /// <summary>
    /// The OID comes as text here and as an Oid wrapper in the overload below; in both, rawData
    /// becomes the extension value bytes and critical becomes the flag.
    /// </summary>
    public X509Extension(string oid, ByteArray rawData, bool critical)
    {
        _X509Extension = new(oid, (byte[])rawData, critical);
    }

    /// <summary>
    /// The OID and raw bytes are taken from the encoded data; only the critical flag comes from the
    /// second argument.
    /// </summary>
    public X509Extension(AsnEncodedData encodedExtension, bool critical)
    {
        _X509Extension = new((System.Security.Cryptography.AsnEncodedData)encodedExtension, critical);
    }

    public X509Extension(Oid oid, ByteArray rawData, bool critical)
    {
        _X509Extension = new((System.Security.Cryptography.Oid)oid, (byte[])rawData, critical);
    }

    /// <summary>
    /// Chains to the adopting constructor with what ClrUtils.UnWrap returns for the BCL extension
    /// type, so this builds no new extension and shares that object.
    /// </summary>
    public X509Extension(AsnEncodedData asnencodeddata)
        : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Cryptography.X509Certificates.X509Extension>(asnencodeddata))
    {
    }

    public static implicit operator X509Extension(System.Security.Cryptography.X509Certificates.X509Extension x509Extension)
    {
        return x509Extension == null ? null : new(x509Extension);
    }

    public static implicit operator System.Security.Cryptography.X509Certificates.X509Extension(X509Extension x509Extension)
    {
        return x509Extension == null ? null : x509Extension._X509Extension;
    }

    public static implicit operator X509Extension(ClrObject rObject)
    {
        return rObject == null ? null : new((System.Security.Cryptography.X509Certificates.X509Extension)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
    }

    public static implicit operator ClrObject(X509Extension x509Extension)
    {
        return x509Extension == null ? null : VallaRel.Common.ClrUtils.AsClrObject(x509Extension._X509Extension);
    }

    /// <summary>
    /// The setters write straight into the wrapped extension, so an extension already added to a
    /// collection changes there too.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public bool Critical { get => _X509Extension.Critical; set => _X509Extension.Critical = value; }

    [System.Runtime.InteropServices.DispId(1)]
    public Oid Oid { get => (Oid)_X509Extension.Oid; set => _X509Extension.Oid = (System.Security.Cryptography.Oid)value; }

    [System.Runtime.InteropServices.DispId(2)]
    public ByteArray RawData { get => (ByteArray)_X509Extension.RawData; set => _X509Extension.RawData = (byte[])value; }

    /// <summary>
    /// Converts the argument to its BCL form and replaces this extension's contents from it,
    /// keeping the same instance.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public void CopyFrom(AsnEncodedData asnEncodedData)
    {
        _X509Extension.CopyFrom((System.Security.Cryptography.AsnEncodedData)asnEncodedData);
    }

    [System.Runtime.InteropServices.DispId(4)]
    public string Format(bool multiLine)
    {
        return _X509Extension.Format(multiLine);
    }

    [System.Runtime.InteropServices.DispId(5)]
    public override string ToString()
    {
        return _X509Extension.ToString();
    }

    /// <summary>
    /// Unwraps the argument first, so the result comes from the BCL extension's Equals against the
    /// unwrapped object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public override bool Equals(object obj)
    {
        return _X509Extension.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(7)]
    public bool Equals(ClrObject obj)
    {
        return _X509Extension.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(8)]
    public override int GetHashCode()
    {
        return _X509Extension.GetHashCode();
    }

    /// <summary>
    /// In the BCL, X509Extension derives from AsnEncodedData, so this gives the same inner object
    /// to ClrUtils.Wrap under the base wrapper type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    public AsnEncodedData AsAsnEncodedData()
    {
        return VallaRel.Common.ClrUtils.Wrap<AsnEncodedData>(_X509Extension);
    }

    [System.Runtime.InteropServices.DispId(10)]
    public new Type GetType()
    {
        return _X509Extension.GetType();
    }

    [System.Runtime.InteropServices.DispId(11)]
    public new Type GetWrappedType()
    {
        return base.GetType();
    }

    [System.Runtime.InteropServices.DispId(12)]
    public object Unwrap()
    {
        return _X509Extension;
    }

    [System.Runtime.InteropServices.DispId(13)]
    public IntPtr AsPointer()
    {
        return VallaRel.Common.ClrUtils.AsPointer(_X509Extension);
    }

    [System.Runtime.InteropServices.DispId(14)]
    public ClrObject AsClrObject()
    {
        return VallaRel.Common.ClrUtils.AsClrObject(_X509Extension);
    }
}

#endregion
