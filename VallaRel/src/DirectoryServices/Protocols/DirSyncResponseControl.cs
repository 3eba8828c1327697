/*
 * Wraps a System.DirectoryServices.Protocols.DirSyncResponseControl so it can be used through the
 * VallaRel wrapper types and through COM dispatch, exposing its cookie, more-data flag and result
 * size. Each member forwards to the one library instance held in a private field, and the wrapper
 * keeps no state of its own. Implicit operators convert among the wrapper, the library control and
 * ClrObject, and each maps null to null. The constructor taking a DirectoryControl and
 * AsDirectoryControl move between this type and the base-class wrapper.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Odbc;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq.Expressions;
using System.IO.Ports;
using System.Net;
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
  public class DirSyncResponseControl : IClrObject {
    /// <summary>
    /// The single wrapped control. Every member reads or writes through it, so if it is null, each
    /// member throws NullReferenceException.
    /// </summary>
    private System.DirectoryServices.Protocols.DirSyncResponseControl _DirSyncResponseControl;

    /// <summary>
    /// Stores the reference as given, so setter changes made through this wrapper are visible to
    /// anyone else holding the same library control.
    /// </summary>
    public DirSyncResponseControl(System.DirectoryServices.Protocols.DirSyncResponseControl dirSyncResponseControl) {
      _DirSyncResponseControl = dirSyncResponseControl;
    }

    /// <summary>
    /// The chained call unwraps the base-class wrapper to the concrete library type before the main
    /// constructor stores it.
    /// </summary>
    public DirSyncResponseControl(DirectoryControl directorycontrol) : this(ClrUtils.UnWrap<System.DirectoryServices.Protocols.DirSyncResponseControl>(directorycontrol)) {
    }

    public static implicit operator DirSyncResponseControl(System.DirectoryServices.Protocols.DirSyncResponseControl dirSyncResponseControl) {
      if (dirSyncResponseControl != null) {
        return new DirSyncResponseControl(dirSyncResponseControl);
      }
      else return null;
    }

    public static implicit operator System.DirectoryServices.Protocols.DirSyncResponseControl(DirSyncResponseControl dirSyncResponseControl) {
      if (dirSyncResponseControl != null) {
        return dirSyncResponseControl._DirSyncResponseControl;
      }
      else return null;
    }

    /// <summary>
    /// A null ClrObject gives null. Otherwise the unwrapped object goes through an explicit cast,
    /// which throws InvalidCastException if it is not a DirSyncResponseControl.
    /// </summary>
    public static implicit operator DirSyncResponseControl(ClrObject rObject) {
      if (rObject != (ClrObject)null) {
        return new DirSyncResponseControl((System.DirectoryServices.Protocols.DirSyncResponseControl)ClrUtils.UnwrapObject(rObject));
      }
      else return null;
    }

    public static implicit operator ClrObject(DirSyncResponseControl dirSyncResponseControl) {
      if (dirSyncResponseControl != null) {
        return ClrUtils.AsClrObject(dirSyncResponseControl._DirSyncResponseControl);
      }
      else return null;
    }

    /// <summary>
    /// DispId values number the members from 0 in declaration order and are the IDs that late-bound
    /// COM callers use. Renumbering or reordering them changes which member those callers reach.
    /// </summary>
    [DispId(0)]
    public ByteArray Cookie {
      get {
        return _DirSyncResponseControl.Cookie;
      }
    }

    [DispId(1)]
    public bool MoreData {
      get {
        return _DirSyncResponseControl.MoreData;
      }
    }

    [DispId(2)]
    public int ResultSize {
      get {
        return _DirSyncResponseControl.ResultSize;
      }
    }

    [DispId(3)]
    public string Type {
      get {
        return _DirSyncResponseControl.Type;
      }
    }

    [DispId(4)]
    public bool IsCritical {
      get {
        return _DirSyncResponseControl.IsCritical;
      }
      // The setter writes straight into the wrapped control, not into a copy.
      set {
        _DirSyncResponseControl.IsCritical = value;
      }
    }

    [DispId(5)]
    public bool ServerSide {
      get {
        return _DirSyncResponseControl.ServerSide;
      }
      set {
        _DirSyncResponseControl.ServerSide = value;
      }
    }

    [DispId(6)]
    public ByteArray GetValue() {
      return _DirSyncResponseControl.GetValue();
    }

    [DispId(7)]
    public override string ToString() {
      return _DirSyncResponseControl.ToString();
    }

    [DispId(8)]
    public override bool Equals(object obj) {
      // The argument goes through ClrUtils.UnwrapObject first, so the result is whatever the
      // wrapped control's Equals says about that unwrapped value.
      return _DirSyncResponseControl.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(9)]
    public bool Equals(ClrObject obj) {
      return _DirSyncResponseControl.Equals(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// Hashes the wrapped control, which keeps it consistent with Equals, since Equals also defers
    /// to that control.
    /// </summary>
    [DispId(10)]
    public override int GetHashCode() {
      return _DirSyncResponseControl.GetHashCode();
    }

    [DispId(11)]
    public DirectoryControl AsDirectoryControl() {
      return ClrUtils.Wrap<DirectoryControl>(_DirSyncResponseControl);
    }

    /// <summary>
    /// Hides object.GetType with new and returns the wrapped control's type. A call through an
    /// object-typed reference still reaches the wrapper's own GetType.
    /// </summary>
    [DispId(12)]
    public new Type GetType() {
      return _DirSyncResponseControl.GetType();
    }

    /// <summary>
    /// base.GetType() is object.GetType, so this returns the wrapper class's type, the reverse of
    /// GetType above.
    /// </summary>
    [DispId(13)]
    public Type GetWrappedType() {
      return base.GetType();
    }

    /// <summary>
    /// Returns the stored reference itself, the same one the implicit conversion to the library
    /// type yields.
    /// </summary>
    [DispId(14)]
    public object Unwrap() {
      return _DirSyncResponseControl;
    }

    [DispId(15)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_DirSyncResponseControl);
    }

    [DispId(16)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_DirSyncResponseControl);
    }
  }
}
