using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;
using System.Security.Cryptography.X509Certificates;

namespace VallaRel.Security.Cryptography.X509Certificates
{
  /// <summary>
  /// Wraps the framework enumerator of a certificate collection so late-bound callers can step
  /// through the collection.
  /// </summary>
  [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "float")]
  public class X509CertificateCollection_X509CertificateEnumerator : IClrObject
  {
    private System.Security.Cryptography.X509Certificates.X509CertificateCollection.X509CertificateEnumerator _X509CertificateEnumerator;

    public X509CertificateCollection_X509CertificateEnumerator(System.Security.Cryptography.X509Certificates.X509CertificateCollection.X509CertificateEnumerator x509CertificateCollection_X509CertificateEnumerator)
    {
      _X509CertificateEnumerator = x509CertificateCollection_X509CertificateEnumerator;
    }

    public X509CertificateCollection_X509CertificateEnumerator(X509CertificateCollection mappings)
    {
      // The enumerator works over the live framework collection. Changing that collection then
      // makes MoveNext and Current throw InvalidOperationException.
      _X509CertificateEnumerator = new System.Security.Cryptography.X509Certificates.X509CertificateCollection.X509CertificateEnumerator((System.Security.Cryptography.X509Certificates.X509CertificateCollection)mappings);
    }

    public static implicit operator X509CertificateCollection_X509CertificateEnumerator(
      System.Security.Cryptography.X509Certificates.X509CertificateCollection.X509CertificateEnumerator x509CertificateCollection_X509CertificateEnumerator)
    {
      if (x509CertificateCollection_X509CertificateEnumerator != null)
      {
        return new X509CertificateCollection_X509CertificateEnumerator(x509CertificateCollection_X509CertificateEnumerator);
      }

      return null;
    }

    public static implicit operator System.Security.Cryptography.X509Certificates.X509CertificateCollection.X509CertificateEnumerator(
      X509CertificateCollection_X509CertificateEnumerator x509CertificateCollection_X509CertificateEnumerator)
    {
      if (x509CertificateCollection_X509CertificateEnumerator != null)
      {
        return x509CertificateCollection_X509CertificateEnumerator._X509CertificateEnumerator;
      }

      return null;
    }

    /// <summary>
    /// The null test casts to ClrObject so that ClrObject's own comparison runs. The cast throws
    /// unless the payload is this enumerator type.
    /// </summary>
    public static implicit operator X509CertificateCollection_X509CertificateEnumerator(ClrObject rObject)
    {
      if (rObject != (ClrObject)null)
      {
        return new X509CertificateCollection_X509CertificateEnumerator(
          (System.Security.Cryptography.X509Certificates.X509CertificateCollection.X509CertificateEnumerator
            )rObject.UnwrapObject());
      }

      return null;
    }

    public static implicit operator ClrObject(X509CertificateCollection_X509CertificateEnumerator x509CertificateCollection_X509CertificateEnumerator)
    {
      if (x509CertificateCollection_X509CertificateEnumerator != null)
      {
        // Wraps the inner enumerator, not this wrapper, so converting back yields the framework
        // object.
        return x509CertificateCollection_X509CertificateEnumerator._X509CertificateEnumerator.AsClrObject();
      }

      return null;
    }

    /// <summary>
    /// Gets the current element in the collection.
    /// </summary>
    /// <returns>
    /// The current element in the collection.
    /// </returns>
    /// <exception cref="T:System.InvalidOperationException">
    /// The enumerator is positioned before the first element of the collection or after the last
    ///                         element.
    /// </exception>
    /// <exception cref="T:System.InvalidOperationException">
    /// The collection was modified after the enumerator was created.
    /// </exception>
    [DispId(0)]
    public X509Certificate Current
    {
      get
      {
        // Current is valid only after MoveNext has returned true.
        return (X509Certificate)_X509CertificateEnumerator.Current;
      }
    }

    /// <summary>
    /// Advances the enumerator to the next element of the collection.
    /// </summary>
    /// <returns>
    /// true if the enumerator was successfully advanced to the next element; false if the enumerator
    ///             has passed the end of the collection.
    /// </returns>
    /// <exception cref="T:System.InvalidOperationException">
    /// The collection was modified after the enumerator was created.
    /// </exception>
    [DispId(1)]
    public bool MoveNext()
    {
      return _X509CertificateEnumerator.MoveNext();
    }

    /// <summary>
    /// Sets the enumerator to its initial position, which is before the first element in the collection.
    /// </summary>
    /// <exception cref="T:System.InvalidOperationException">
    /// The collection was modified after the enumerator was created.
    /// </exception>
    [DispId(2)]
    public void Reset()
    {
      _X509CertificateEnumerator.Reset();
    }

    [DispId(3)]
    public override string ToString()
    {
      return _X509CertificateEnumerator.ToString();
    }

    [DispId(4)]
    public override bool Equals(object obj)
    {
      // Both sides are compared as inner objects, so two wrappers around the same enumerator are
      // equal.
      return _X509CertificateEnumerator.Equals(obj.UnwrapObject());
    }

    [DispId(5)]
    public bool Equals(ClrObject obj)
    {
      return _X509CertificateEnumerator.Equals(obj.UnwrapObject());
    }

    [DispId(6)]
    public override int GetHashCode()
    {
      return _X509CertificateEnumerator.GetHashCode();
    }

    [DispId(7)]
    public IEnumerator AsIEnumerator()
    {
      return _X509CertificateEnumerator.Wrap<IEnumerator>();
    }

    [DispId(8)]
    public new Type GetType()
    {
      return _X509CertificateEnumerator.GetType();
    }

    [DispId(9)]
    public Type GetWrappedType()
    {
      // Returns the wrapper's own type, reached through base because GetType is hidden above.
      return base.GetType();
    }

    [DispId(10)]
    public object Unwrap()
    {
      return _X509CertificateEnumerator;
    }

    [DispId(11)]
    public IntPtr AsPointer()
    {
      return _X509CertificateEnumerator.AsPointer();
    }

    [DispId(12)]
    public ClrObject AsClrObject()
    {
      return _X509CertificateEnumerator.AsClrObject();
    }
  }
}
