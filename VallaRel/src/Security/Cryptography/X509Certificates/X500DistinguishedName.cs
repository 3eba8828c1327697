/*
 * Wraps a BCL X500DistinguishedName in one private field and forwards parsing, decoding,
 * formatting and equality to it. Constructors either adopt an existing BCL instance or have the
 * BCL build a new one from bytes, encoded data, another name or text. Implicit operators convert
 * to and from the BCL type and ClrObject, and each one returns null for null. Property setters and
 * CopyFrom change the wrapped object in place, so every holder of that BCL instance sees the
 * change.
 */
#pragma warning disable CA1416

namespace VallaRel.Security.Cryptography.X509Certificates;

#region X500DistinguishedName

/// <summary>
/// Contains X500 distinguished name information.
/// </summary>
public class X500DistinguishedName
    : IClrObject
{
    private System.Security.Cryptography.X509Certificates.X500DistinguishedName _X500DistinguishedName;

    /// <summary>
    /// Stores the given instance itself, with no copy made.
    /// </summary>
    public X500DistinguishedName(System.Security.Cryptography.X509Certificates.X500DistinguishedName x500DistinguishedName)
    {
        _X500DistinguishedName = x500DistinguishedName;
    }

    /// <summary>
    /// Casts the ByteArray wrapper to byte[] and has the BCL parse those encoded bytes into a new
    /// name.
    /// </summary>
    public X500DistinguishedName(ByteArray encodedDistinguishedName)
    {
        _X500DistinguishedName = new((byte[])encodedDistinguishedName);
    }

    public X500DistinguishedName(AsnEncodedData encodedDistinguishedName)
    {
        _X500DistinguishedName = new((System.Security.Cryptography.AsnEncodedData)encodedDistinguishedName);
    }

    /// <summary>
    /// Converts the wrapper to its BCL instance through the implicit operator below and hands it to
    /// the BCL copy constructor, so unlike the adopting constructor this builds a separate object.
    /// </summary>
    public X500DistinguishedName(X500DistinguishedName distinguishedName)
    {
        _X500DistinguishedName = new((System.Security.Cryptography.X509Certificates.X500DistinguishedName)distinguishedName);
    }

    public X500DistinguishedName(string distinguishedName)
    {
        _X500DistinguishedName = new(distinguishedName);
    }

    /// <summary>
    /// The flag controls how the BCL reads the text, for example which separators it accepts or
    /// whether the order is reversed.
    /// </summary>
    public X500DistinguishedName(string distinguishedName, System.Security.Cryptography.X509Certificates.X500DistinguishedNameFlags flag)
    {
        _X500DistinguishedName = new(distinguishedName, flag);
    }

    public static implicit operator X500DistinguishedName(System.Security.Cryptography.X509Certificates.X500DistinguishedName x500DistinguishedName)
    {
        return x500DistinguishedName == null ? null : new(x500DistinguishedName);
    }

    public static implicit operator System.Security.Cryptography.X509Certificates.X500DistinguishedName(X500DistinguishedName x500DistinguishedName)
    {
        return x500DistinguishedName == null ? null : x500DistinguishedName._X500DistinguishedName;
    }

    public static implicit operator X500DistinguishedName(ClrObject rObject)
    {
        return rObject == null ? null : new((System.Security.Cryptography.X509Certificates.X500DistinguishedName)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
    }

    public static implicit operator ClrObject(X500DistinguishedName x500DistinguishedName)
    {
        return x500DistinguishedName == null ? null : VallaRel.Common.ClrUtils.AsClrObject(x500DistinguishedName._X500DistinguishedName);
    }

    [System.Runtime.InteropServices.DispId(0)]
    public string Name => _X500DistinguishedName.Name;

    /// <summary>
    /// The setters write through to the wrapped name, so other holders of the same BCL object see
    /// the new Oid or RawData.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public Oid Oid { get => (Oid)_X500DistinguishedName.Oid; set => _X500DistinguishedName.Oid = (System.Security.Cryptography.Oid)value; }

    [System.Runtime.InteropServices.DispId(2)]
    public ByteArray RawData { get => (ByteArray)_X500DistinguishedName.RawData; set => _X500DistinguishedName.RawData = (byte[])value; }

    /// <summary>
    /// Renders the name according to the given flags; Format instead only chooses between one line
    /// and one entry per line.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public string Decode(System.Security.Cryptography.X509Certificates.X500DistinguishedNameFlags flag)
    {
        return _X500DistinguishedName.Decode(flag);
    }

    [System.Runtime.InteropServices.DispId(4)]
    public string Format(bool multiLine)
    {
        return _X500DistinguishedName.Format(multiLine);
    }

    [System.Runtime.InteropServices.DispId(5)]
    public void CopyFrom(AsnEncodedData asnEncodedData)
    {
        _X500DistinguishedName.CopyFrom((System.Security.Cryptography.AsnEncodedData)asnEncodedData);
    }

    [System.Runtime.InteropServices.DispId(6)]
    public override string ToString()
    {
        return _X500DistinguishedName.ToString();
    }

    [System.Runtime.InteropServices.DispId(7)]
    public override bool Equals(object obj)
    {
        return _X500DistinguishedName.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(8)]
    public bool Equals(ClrObject obj)
    {
        return _X500DistinguishedName.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(9)]
    public override int GetHashCode()
    {
        return _X500DistinguishedName.GetHashCode();
    }

    /// <summary>
    /// In the BCL a distinguished name derives from AsnEncodedData, so this gives the same inner
    /// object to ClrUtils.Wrap under the base wrapper type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    public AsnEncodedData AsAsnEncodedData()
    {
        return VallaRel.Common.ClrUtils.Wrap<AsnEncodedData>(_X500DistinguishedName);
    }

    [System.Runtime.InteropServices.DispId(11)]
    public new Type GetType()
    {
        return _X500DistinguishedName.GetType();
    }

    /// <summary>
    /// Returns the wrapper's own class through base.GetType, because GetType above is hidden to
    /// report the wrapped BCL type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(12)]
    public new Type GetWrappedType()
    {
        return base.GetType();
    }

    /// <summary>
    /// Returns the live inner object, not a copy, so changes made through it show in this wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(13)]
    public object Unwrap()
    {
        return _X500DistinguishedName;
    }

    [System.Runtime.InteropServices.DispId(14)]
    public IntPtr AsPointer()
    {
        return VallaRel.Common.ClrUtils.AsPointer(_X500DistinguishedName);
    }

    [System.Runtime.InteropServices.DispId(15)]
    public ClrObject AsClrObject()
    {
        return VallaRel.Common.ClrUtils.AsClrObject(_X500DistinguishedName);
    }
}

#endregion
