/*
 * Wraps a System.DirectoryServices.Protocols.DsmlAuthRequest so that its principal, request ID and
 * controls can be reached through VallaRel wrapper types and COM dispatch. Every member forwards
 * to one library request held in a private field. Constructors build a new request, with or
 * without a principal, or adopt an existing one or the request inside a DirectoryRequest wrapper.
 * Implicit operators convert among wrapper, library request and ClrObject, mapping null to null.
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
  public class DsmlAuthRequest : IClrObject {
    /// <summary>
    /// The wrapped request. All members go through it, so a null value makes each of them throw
    /// NullReferenceException.
    /// </summary>
    private System.DirectoryServices.Protocols.DsmlAuthRequest _DsmlAuthRequest;

    public DsmlAuthRequest(System.DirectoryServices.Protocols.DsmlAuthRequest dsmlAuthRequest) {
      _DsmlAuthRequest = dsmlAuthRequest;
    }

    /// <summary>
    /// Builds a library request with no principal given. Principal can be set afterwards through
    /// the property.
    /// </summary>
    public DsmlAuthRequest() {
      _DsmlAuthRequest = new System.DirectoryServices.Protocols.DsmlAuthRequest();
    }

    /// <summary>
    /// Passes the principal string unchanged to the library constructor.
    /// </summary>
    public DsmlAuthRequest(string principal) {
      _DsmlAuthRequest = new System.DirectoryServices.Protocols.DsmlAuthRequest(principal);
    }

    /// <summary>
    /// The base-class wrapper is unwrapped to the concrete request type before the storing
    /// constructor runs.
    /// </summary>
    public DsmlAuthRequest(DirectoryRequest directoryrequest) : this(ClrUtils.UnWrap<System.DirectoryServices.Protocols.DsmlAuthRequest>(directoryrequest)) {
    }

    public static implicit operator DsmlAuthRequest(System.DirectoryServices.Protocols.DsmlAuthRequest dsmlAuthRequest) {
      if (dsmlAuthRequest != null) {
        return new DsmlAuthRequest(dsmlAuthRequest);
      }
      else return null;
    }

    public static implicit operator System.DirectoryServices.Protocols.DsmlAuthRequest(DsmlAuthRequest dsmlAuthRequest) {
      if (dsmlAuthRequest != null) {
        return dsmlAuthRequest._DsmlAuthRequest;
      }
      else return null;
    }

    public static implicit operator DsmlAuthRequest(ClrObject rObject) {
      if (rObject != (ClrObject)null) {
        // A null ClrObject yields null. Any other unwrapped object that is not a DsmlAuthRequest
        // makes the cast throw InvalidCastException.
        return new DsmlAuthRequest((System.DirectoryServices.Protocols.DsmlAuthRequest)ClrUtils.UnwrapObject(rObject));
      }
      else return null;
    }

    public static implicit operator ClrObject(DsmlAuthRequest dsmlAuthRequest) {
      if (dsmlAuthRequest != null) {
        return ClrUtils.AsClrObject(dsmlAuthRequest._DsmlAuthRequest);
      }
      else return null;
    }

    /// <summary>
    /// DispId values count from 0 in declaration order and are the IDs COM late binding uses, so
    /// changing them moves what callers reach.
    /// </summary>
    [DispId(0)]
    public string Principal {
      get {
        return _DsmlAuthRequest.Principal;
      }
      set {
        // Sets the value on the wrapped request itself, not on a copy.
        _DsmlAuthRequest.Principal = value;
      }
    }

    [DispId(1)]
    public string RequestId {
      get {
        return _DsmlAuthRequest.RequestId;
      }
      set {
        _DsmlAuthRequest.RequestId = value;
      }
    }

    [DispId(2)]
    public DirectoryControlCollection Controls {
      // Read-only property: no setter exists, and callers work with the collection returned from
      // the wrapped request's Controls.
      get {
        return _DsmlAuthRequest.Controls;
      }
    }

    [DispId(3)]
    public override string ToString() {
      return _DsmlAuthRequest.ToString();
    }

    [DispId(4)]
    public override bool Equals(object obj) {
      // The argument is unwrapped through ClrUtils.UnwrapObject, and the wrapped request's Equals
      // decides the result.
      return _DsmlAuthRequest.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(5)]
    public bool Equals(ClrObject obj) {
      return _DsmlAuthRequest.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(6)]
    public override int GetHashCode() {
      // Same object as Equals uses, so equal values hash alike.
      return _DsmlAuthRequest.GetHashCode();
    }

    [DispId(7)]
    public DirectoryRequest AsDirectoryRequest() {
      return ClrUtils.Wrap<DirectoryRequest>(_DsmlAuthRequest);
    }

    [DispId(8)]
    public new Type GetType() {
      // Hidden with new, so it returns the library request's type only when called through this
      // class. Through an object reference, the wrapper's type comes back.
      return _DsmlAuthRequest.GetType();
    }

    [DispId(9)]
    public Type GetWrappedType() {
      // Returns the wrapper's own type via object.GetType.
      return base.GetType();
    }

    [DispId(10)]
    public object Unwrap() {
      return _DsmlAuthRequest;
    }

    [DispId(11)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_DsmlAuthRequest);
    }

    [DispId(12)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_DsmlAuthRequest);
    }
  }
}
