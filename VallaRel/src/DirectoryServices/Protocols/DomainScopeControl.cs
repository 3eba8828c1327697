/*
 * Wraps a System.DirectoryServices.Protocols.DomainScopeControl for use through VallaRel wrapper
 * types and COM dispatch. Each property and method forwards to one library control kept in a
 * private field. A wrapper can be built around an existing control, around a new one with library
 * defaults, or from a DirectoryControl wrapper. Implicit operators pass between wrapper, library
 * control and ClrObject, and keep null as null.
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
  public class DomainScopeControl : IClrObject {
    /// <summary>
    /// The only state. Every member defers to it, so a null stored here makes each member throw
    /// NullReferenceException.
    /// </summary>
    private System.DirectoryServices.Protocols.DomainScopeControl _DomainScopeControl;

    public DomainScopeControl(System.DirectoryServices.Protocols.DomainScopeControl domainScopeControl) {
      _DomainScopeControl = domainScopeControl;
    }

    /// <summary>
    /// Creates a fresh library control, so IsCritical and ServerSide start at whatever the library
    /// constructor sets.
    /// </summary>
    public DomainScopeControl() {
      _DomainScopeControl = new System.DirectoryServices.Protocols.DomainScopeControl();
    }

    /// <summary>
    /// Unwraps the base-class wrapper to the concrete control type before chaining to the storing
    /// constructor.
    /// </summary>
    public DomainScopeControl(DirectoryControl directorycontrol) : this(ClrUtils.UnWrap<System.DirectoryServices.Protocols.DomainScopeControl>(directorycontrol)) {
    }

    public static implicit operator DomainScopeControl(System.DirectoryServices.Protocols.DomainScopeControl domainScopeControl) {
      if (domainScopeControl != null) {
        return new DomainScopeControl(domainScopeControl);
      }
      else return null;
    }

    public static implicit operator System.DirectoryServices.Protocols.DomainScopeControl(DomainScopeControl domainScopeControl) {
      if (domainScopeControl != null) {
        return domainScopeControl._DomainScopeControl;
      }
      else return null;
    }

    public static implicit operator DomainScopeControl(ClrObject rObject) {
      if (rObject != (ClrObject)null) {
        // The explicit cast throws InvalidCastException when the unwrapped object is some other
        // type. A null ClrObject instead short-circuits to null.
        return new DomainScopeControl((System.DirectoryServices.Protocols.DomainScopeControl)ClrUtils.UnwrapObject(rObject));
      }
      else return null;
    }

    public static implicit operator ClrObject(DomainScopeControl domainScopeControl) {
      if (domainScopeControl != null) {
        return ClrUtils.AsClrObject(domainScopeControl._DomainScopeControl);
      }
      else return null;
    }

    /// <summary>
    /// DispId numbers run from 0 in declaration order and are what late-bound COM callers bind to,
    /// so inserting a member shifts every later ID.
    /// </summary>
    [DispId(0)]
    public string Type {
      get {
        return _DomainScopeControl.Type;
      }
    }

    [DispId(1)]
    public bool IsCritical {
      get {
        return _DomainScopeControl.IsCritical;
      }
      set {
        // Writes straight into the wrapped control, so the change reaches every holder of that
        // same instance.
        _DomainScopeControl.IsCritical = value;
      }
    }

    [DispId(2)]
    public bool ServerSide {
      get {
        return _DomainScopeControl.ServerSide;
      }
      set {
        _DomainScopeControl.ServerSide = value;
      }
    }

    [DispId(3)]
    public ByteArray GetValue() {
      return _DomainScopeControl.GetValue();
    }

    [DispId(4)]
    public override string ToString() {
      return _DomainScopeControl.ToString();
    }

    [DispId(5)]
    public override bool Equals(object obj) {
      // Unwraps the argument with ClrUtils.UnwrapObject and leaves the comparison to the wrapped
      // control's Equals.
      return _DomainScopeControl.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(6)]
    public bool Equals(ClrObject obj) {
      return _DomainScopeControl.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(7)]
    public override int GetHashCode() {
      // Defers to the wrapped control, keeping hashing in line with Equals.
      return _DomainScopeControl.GetHashCode();
    }

    [DispId(8)]
    public DirectoryControl AsDirectoryControl() {
      return ClrUtils.Wrap<DirectoryControl>(_DomainScopeControl);
    }

    /// <summary>
    /// With new, this only hides object.GetType. Through an object reference, the wrapper's type
    /// comes back instead of the control's.
    /// </summary>
    [DispId(9)]
    public new Type GetType() {
      return _DomainScopeControl.GetType();
    }

    [DispId(10)]
    public Type GetWrappedType() {
      // Gives the wrapper's own class, because base.GetType() resolves to object.GetType.
      return base.GetType();
    }

    [DispId(11)]
    public object Unwrap() {
      return _DomainScopeControl;
    }

    [DispId(12)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_DomainScopeControl);
    }

    [DispId(13)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_DomainScopeControl);
    }
  }
}
