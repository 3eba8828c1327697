/*
 * Wraps a System.DirectoryServices.Protocols.DsmlDirectoryIdentifier, which holds a server URI,
 * for use through VallaRel wrapper types and COM dispatch. Members forward to one library
 * identifier kept in a private field. An identifier is built from a server URI, adopted from an
 * existing instance, or unwrapped from a DirectoryIdentifier wrapper. Implicit operators link
 * wrapper, library identifier and ClrObject, mapping null to null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Odbc;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq.Expressions;
using System.IO.Ports;
using System.Net.Mail;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Security;
using System.Timers;
using System.Transactions;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.CSharp;

using Microsoft.Win32.SafeHandles;

using VallaRel.Common;


namespace VallaRel.DirectoryServices.Protocols {
  public class DsmlDirectoryIdentifier : IClrObject {
    /// <summary>
    /// The wrapped identifier. Every member reads it, so a null value makes each member throw
    /// NullReferenceException.
    /// </summary>
    private System.DirectoryServices.Protocols.DsmlDirectoryIdentifier _DsmlDirectoryIdentifier;

    public DsmlDirectoryIdentifier(System.DirectoryServices.Protocols.DsmlDirectoryIdentifier dsmlDirectoryIdentifier) {
      _DsmlDirectoryIdentifier = dsmlDirectoryIdentifier;
    }

    public DsmlDirectoryIdentifier(Uri serverUri) {
      // The argument is explicitly cast to System.Uri before it reaches the library constructor,
      // which is what the library signature takes.
      _DsmlDirectoryIdentifier = new System.DirectoryServices.Protocols.DsmlDirectoryIdentifier((System.Uri)serverUri);
    }

    /// <summary>
    /// Unwraps the base-class identifier wrapper to the concrete type and chains to the storing
    /// constructor.
    /// </summary>
    public DsmlDirectoryIdentifier(DirectoryIdentifier directoryidentifier) : this(ClrUtils.UnWrap<System.DirectoryServices.Protocols.DsmlDirectoryIdentifier>(directoryidentifier)) {
    }

    public static implicit operator DsmlDirectoryIdentifier(System.DirectoryServices.Protocols.DsmlDirectoryIdentifier dsmlDirectoryIdentifier) {
      if (dsmlDirectoryIdentifier != null) {
        return new DsmlDirectoryIdentifier(dsmlDirectoryIdentifier);
      }
      else return null;
    }

    public static implicit operator System.DirectoryServices.Protocols.DsmlDirectoryIdentifier(DsmlDirectoryIdentifier dsmlDirectoryIdentifier) {
      if (dsmlDirectoryIdentifier != null) {
        return dsmlDirectoryIdentifier._DsmlDirectoryIdentifier;
      }
      else return null;
    }

    public static implicit operator DsmlDirectoryIdentifier(ClrObject rObject) {
      if (rObject != (ClrObject)null) {
        // Casting the unwrapped object throws InvalidCastException unless it is a
        // DsmlDirectoryIdentifier. A null ClrObject gives null.
        return new DsmlDirectoryIdentifier((System.DirectoryServices.Protocols.DsmlDirectoryIdentifier)ClrUtils.UnwrapObject(rObject));
      }
      else return null;
    }

    public static implicit operator ClrObject(DsmlDirectoryIdentifier dsmlDirectoryIdentifier) {
      if (dsmlDirectoryIdentifier != null) {
        return ClrUtils.AsClrObject(dsmlDirectoryIdentifier._DsmlDirectoryIdentifier);
      }
      else return null;
    }

    /// <summary>
    /// DispId numbers from 0 in declaration order set the COM late-binding IDs, so moving members
    /// changes what callers reach.
    /// </summary>
    [DispId(0)]
    public Uri ServerUri {
      get {
        // Read-only: the URI is fixed by the constructor that built the library identifier, and no
        // setter exists here.
        return _DsmlDirectoryIdentifier.ServerUri;
      }
    }

    [DispId(1)]
    public override string ToString() {
      return _DsmlDirectoryIdentifier.ToString();
    }

    [DispId(2)]
    public override bool Equals(object obj) {
      // Compares the wrapped identifier with the argument after ClrUtils.UnwrapObject has
      // unwrapped it.
      return _DsmlDirectoryIdentifier.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(3)]
    public bool Equals(ClrObject obj) {
      return _DsmlDirectoryIdentifier.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(4)]
    public override int GetHashCode() {
      // Hashing follows the wrapped identifier, as Equals does.
      return _DsmlDirectoryIdentifier.GetHashCode();
    }

    [DispId(5)]
    public DirectoryIdentifier AsDirectoryIdentifier() {
      return ClrUtils.Wrap<DirectoryIdentifier>(_DsmlDirectoryIdentifier);
    }

    [DispId(6)]
    public new Type GetType() {
      // Hides object.GetType with new and returns the library identifier's type, but only when
      // called through this class.
      return _DsmlDirectoryIdentifier.GetType();
    }

    [DispId(7)]
    public Type GetWrappedType() {
      // Returns the wrapper's own class through object.GetType.
      return base.GetType();
    }

    [DispId(8)]
    public object Unwrap() {
      return _DsmlDirectoryIdentifier;
    }

    [DispId(9)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_DsmlDirectoryIdentifier);
    }

    [DispId(10)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_DsmlDirectoryIdentifier);
    }
  }
}
