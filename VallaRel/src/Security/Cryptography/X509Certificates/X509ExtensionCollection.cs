/*
 * Wraps a BCL X509ExtensionCollection in one private field and exposes indexing, counting, adding,
 * enumeration and copying over it. Elements cross the boundary through the extension wrapper's
 * implicit operators: reads wrap each BCL element in a new wrapper, and Add stores the wrapped BCL
 * object itself. Implicit operators convert the collection to and from the BCL type and ClrObject,
 * and each one returns null for null. AsICollection and AsIEnumerable expose the same inner
 * collection through interface wrappers.
 */
#pragma warning disable CA1416

namespace VallaRel.Security.Cryptography.X509Certificates;

#region X509ExtensionCollection

/// <summary>
/// Represents a collection of X509 certificate extensions.
/// </summary>
public class X509ExtensionCollection
    : IClrObject
{
    private System.Security.Cryptography.X509Certificates.X509ExtensionCollection _X509ExtensionCollection;

    public X509ExtensionCollection(System.Security.Cryptography.X509Certificates.X509ExtensionCollection x509ExtensionCollection)
    {
        _X509ExtensionCollection = x509ExtensionCollection;
    }

    /// <summary>
    /// Starts an empty BCL collection, so Count is 0 until Add is called.
    /// </summary>
    public X509ExtensionCollection()
    {
        _X509ExtensionCollection = new();
    }

    public static implicit operator X509ExtensionCollection(System.Security.Cryptography.X509Certificates.X509ExtensionCollection x509ExtensionCollection)
    {
        return x509ExtensionCollection == null ? null : new(x509ExtensionCollection);
    }

    public static implicit operator System.Security.Cryptography.X509Certificates.X509ExtensionCollection(X509ExtensionCollection x509ExtensionCollection)
    {
        return x509ExtensionCollection == null ? null : x509ExtensionCollection._X509ExtensionCollection;
    }

    public static implicit operator X509ExtensionCollection(ClrObject rObject)
    {
        return rObject == null ? null : new((System.Security.Cryptography.X509Certificates.X509ExtensionCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
    }

    public static implicit operator ClrObject(X509ExtensionCollection x509ExtensionCollection)
    {
        return x509ExtensionCollection == null ? null : VallaRel.Common.ClrUtils.AsClrObject(x509ExtensionCollection._X509ExtensionCollection);
    }

    /// <summary>
    /// Positions run from 0 to Count - 1. Each read wraps the element in a new X509Extension
    /// through the implicit operator, so two reads of one slot give separate wrappers over the same
    /// BCL extension.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public X509Extension this[int index] => (X509Extension)_X509ExtensionCollection[index];

    /// <summary>
    /// Looks up an element by OID string; a null from the BCL lookup comes back as null, because
    /// the conversion operator does not wrap null.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public X509Extension this[string oid] => (X509Extension)_X509ExtensionCollection[oid];

    [System.Runtime.InteropServices.DispId(2)]
    public int Count => _X509ExtensionCollection.Count;

    [System.Runtime.InteropServices.DispId(3)]
    public bool IsSynchronized => _X509ExtensionCollection.IsSynchronized;

    /// <summary>
    /// Hands back the raw BCL lock object, while SyncRoot_ gives that same object as a ClrObject
    /// under its own dispatch id.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    public object SyncRoot => _X509ExtensionCollection.SyncRoot;

    /// <summary>
    /// Gets an <see cref="T:System.Object"></see> that can be used to synchronize access to the <see cref="T:System.Collections.ICollection"></see> interface.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public ClrObject SyncRoot_ => VallaRel.Common.ClrUtils.AsClrObject(_X509ExtensionCollection.SyncRoot);

    /// <summary>
    /// The implicit operator passes the wrapped BCL extension itself, so the collection holds that
    /// same object and later changes made through the wrapper show in it. The BCL returns the new
    /// element's index, for example 0 for the first Add on an empty collection, after which Count
    /// is 1.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public int Add(X509Extension extension)
    {
        return _X509ExtensionCollection.Add(extension);
    }

    /// <summary>
    /// Casts the BCL enumerator to the wrapper enumerator type through a user-defined conversion.
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    public X509ExtensionEnumerator GetEnumerator()
    {
        return (X509ExtensionEnumerator)_X509ExtensionCollection.GetEnumerator();
    }

    /// <summary>
    /// Index is the first destination slot, so copying 3 extensions at index 2 needs an array of at
    /// least 5 elements.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    public void CopyTo(X509ExtensionArray array, int index)
    {
        _X509ExtensionCollection.CopyTo((System.Security.Cryptography.X509Certificates.X509Extension[])array, index);
    }

    [System.Runtime.InteropServices.DispId(9)]
    public override string ToString()
    {
        return _X509ExtensionCollection.ToString();
    }

    [System.Runtime.InteropServices.DispId(10)]
    public override bool Equals(object obj)
    {
        return _X509ExtensionCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(11)]
    public bool Equals(ClrObject obj)
    {
        return _X509ExtensionCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(12)]
    public override int GetHashCode()
    {
        return _X509ExtensionCollection.GetHashCode();
    }

    /// <summary>
    /// The BCL collection implements ICollection and IEnumerable, so this method and the next give
    /// the same inner object to ClrUtils.Wrap under those interface wrappers.
    /// </summary>
    [System.Runtime.InteropServices.DispId(13)]
    public VallaRel.Collections.ICollection AsICollection()
    {
        return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_X509ExtensionCollection);
    }

    [System.Runtime.InteropServices.DispId(14)]
    public VallaRel.Collections.IEnumerable AsIEnumerable()
    {
        return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_X509ExtensionCollection);
    }

    [System.Runtime.InteropServices.DispId(15)]
    public new Type GetType()
    {
        return _X509ExtensionCollection.GetType();
    }

    /// <summary>
    /// Reports the wrapper class, because GetType above is hidden to return the BCL collection
    /// type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(16)]
    public new Type GetWrappedType()
    {
        return base.GetType();
    }

    [System.Runtime.InteropServices.DispId(17)]
    public object Unwrap()
    {
        return _X509ExtensionCollection;
    }

    [System.Runtime.InteropServices.DispId(18)]
    public IntPtr AsPointer()
    {
        return VallaRel.Common.ClrUtils.AsPointer(_X509ExtensionCollection);
    }

    [System.Runtime.InteropServices.DispId(19)]
    public ClrObject AsClrObject()
    {
        return VallaRel.Common.ClrUtils.AsClrObject(_X509ExtensionCollection);
    }
}

#endregion
