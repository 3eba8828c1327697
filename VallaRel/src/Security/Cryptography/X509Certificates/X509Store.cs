/*
 * Wraps one System.Security.Cryptography.X509Certificates.X509Store, a system certificate store,
 * behind the COM-visible IClrObject surface. Constructors choose the store by name string,
 * StoreName, location or native handle and build the library store. The wrapper then forwards
 * every call to it. The expected order is Open, then reads through Certificates or changes through
 * Add, AddRange, Remove and RemoveRange, then Close. Conversions to and from the library type and
 * ClrObject turn null into null, and AsIDisposable offers an IDisposable view of the same store.
 */
#pragma warning disable 0108
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography.X509Certificates
{
  [System.Runtime.InteropServices.ComVisible(true)]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None),]
  public class X509Store : IClrObject
  {
 
    private System.Security.Cryptography.X509Certificates.X509Store _X509Store;

    public X509Store(System.Security.Cryptography.X509Certificates.X509Store x509Store)
    {
      _X509Store = x509Store;
    }

		/// <summary>
		/// The library's parameterless store is the personal (My) store of the current user.
		/// </summary>
		public X509Store()
    {
      _X509Store = new System.Security.Cryptography.X509Certificates.X509Store();
    }

		/// <summary>
		/// storeName is taken as the store's name string, which also reaches stores that have no
		/// StoreName member; the location defaults to the current user.
		/// </summary>
		public X509Store(string storeName)
    {
      _X509Store = new System.Security.Cryptography.X509Certificates.X509Store(storeName);
    }

    public X509Store(System.Security.Cryptography.X509Certificates.StoreName storeName)
    {
      _X509Store = new System.Security.Cryptography.X509Certificates.X509Store(storeName);
    }

		/// <summary>
		/// Only the location is given, and the library then uses the personal (My) store there.
		/// </summary>
		public X509Store(System.Security.Cryptography.X509Certificates.StoreLocation storeLocation)
    {
      _X509Store = new System.Security.Cryptography.X509Certificates.X509Store(storeLocation);
    }

    public X509Store(System.Security.Cryptography.X509Certificates.StoreName storeName, System.Security.Cryptography.X509Certificates.StoreLocation storeLocation)
    {
      _X509Store = new System.Security.Cryptography.X509Certificates.X509Store(storeName, storeLocation);
    }

    public X509Store(string storeName, System.Security.Cryptography.X509Certificates.StoreLocation storeLocation)
    {
      _X509Store = new System.Security.Cryptography.X509Certificates.X509Store(storeName, storeLocation);
    }

		/// <summary>
		/// Builds the library store around an existing native store handle; StoreHandle below reads
		/// a handle back.
		/// </summary>
		public X509Store(IntPtr storeHandle)
    {
      _X509Store = new System.Security.Cryptography.X509Certificates.X509Store(storeHandle);
    }

    public static implicit operator X509Store(System.Security.Cryptography.X509Certificates.X509Store x509Store)
    {
      if (x509Store != null) return new X509Store(x509Store);
      return null;
    }

    public static implicit operator System.Security.Cryptography.X509Certificates.X509Store(X509Store x509Store)
    {
      if (x509Store != null) return x509Store._X509Store;
      return null;
    }

    public static implicit operator X509Store(ClrObject rObject)
    {
      if (rObject != null)
        return new X509Store((System.Security.Cryptography.X509Certificates.X509Store)ClrUtils.UnwrapObject(rObject));
      return null;
    }

    public static implicit operator ClrObject(X509Store x509Store)
    {
      if (x509Store != null)
        return ClrUtils.AsClrObject(x509Store._X509Store);
      return null;
    }

    [System.Runtime.InteropServices.DispId(0)]
    public IntPtr StoreHandle
    {
      get
      {
        return _X509Store.StoreHandle;
      }
    }

    [System.Runtime.InteropServices.DispId(1)]
    public System.Security.Cryptography.X509Certificates.StoreLocation Location
    {
      get
      {
        return _X509Store.Location;
      }
    }

    [System.Runtime.InteropServices.DispId(2)]
    public string Name
    {
      get
      {
        return _X509Store.Name;
      }
    }

    /// <summary>
    /// The store's certificates as a collection; read it after Open.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public X509Certificate2Collection Certificates
    {
      get
      {
        return _X509Store.Certificates;
      }
    }

    /// <summary>
    /// flags combine with |. ReadOnly allows reading and ReadWrite allows Add and Remove.
    /// OpenExistingOnly makes Open fail instead of creating a missing store.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    public void Open(System.Security.Cryptography.X509Certificates.OpenFlags flags)
    {
      _X509Store.Open(flags);
    }

    [System.Runtime.InteropServices.DispId(5)]
    public void Close()
    {
      _X509Store.Close();
    }

    /// <summary>
    /// Writes to the store itself, so the store must first be opened with ReadWrite. The
    /// certificate goes straight to the library.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public void Add(X509Certificate2 certificate)
    {
  		_X509Store.Add(certificate);
    }

    /// <summary>
    /// Same ReadWrite requirement as Add; every certificate in the collection is handed to the
    /// library store.
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    public void AddRange(X509Certificate2Collection certificates)
    {
  		_X509Store.AddRange(certificates);
    }

    [System.Runtime.InteropServices.DispId(8)]
    public void Remove(X509Certificate2 certificate)
    {
  		_X509Store.Remove(certificate);
    }

    [System.Runtime.InteropServices.DispId(9)]
    public void RemoveRange(X509Certificate2Collection certificates)
    {
  		_X509Store.RemoveRange(certificates);
    }

    [System.Runtime.InteropServices.DispId(10)]
    public override string ToString()
    {
      return _X509Store.ToString();
    }

    [System.Runtime.InteropServices.DispId(11)]
    public override bool Equals(object obj)
    {
      return _X509Store.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(12)]
    public bool Equals(ClrObject obj)
    {
      return _X509Store.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(13)]
    public override int GetHashCode()
    {
      return _X509Store.GetHashCode();
    }

    /// <summary>
    /// Hands the wrapped store to ClrUtils.Wrap with IDisposable as the target type. No Dispose
    /// member exists on this class, and Close is the only release call here.
    /// </summary>
    [System.Runtime.InteropServices.DispId(14)]
    public IDisposable AsIDisposable()
    {
      return ClrUtils.Wrap<IDisposable>(_X509Store);
    }

    [System.Runtime.InteropServices.DispId(15)]
    public new Type GetType()
    {
      return _X509Store.GetType();
    }

    [System.Runtime.InteropServices.DispId(16)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [System.Runtime.InteropServices.DispId(17)]
    public object Unwrap()
    {
      return _X509Store;
    }

    [System.Runtime.InteropServices.DispId(18)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_X509Store);
    }

    [System.Runtime.InteropServices.DispId(19)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_X509Store);
    }
  }
}
