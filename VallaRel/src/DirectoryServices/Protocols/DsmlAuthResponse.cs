/*
 * Wraps a System.DirectoryServices.Protocols.DsmlAuthResponse for access through VallaRel wrapper
 * types and COM dispatch. Every property is read-only and forwards to the one library response
 * held in a private field. There is no constructor that creates a response: one is adopted either
 * directly or from a DirectoryResponse wrapper. Implicit operators convert among wrapper, library
 * response and ClrObject, keeping null as null.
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
  public class DsmlAuthResponse : IClrObject {
    /// <summary>
    /// The wrapped response. Each member reads from it, so a null here makes every member throw
    /// NullReferenceException.
    /// </summary>
    private System.DirectoryServices.Protocols.DsmlAuthResponse _DsmlAuthResponse;

    public DsmlAuthResponse(System.DirectoryServices.Protocols.DsmlAuthResponse dsmlAuthResponse) {
      _DsmlAuthResponse = dsmlAuthResponse;
    }

    /// <summary>
    /// Unwraps the base-class response wrapper to the concrete type before the storing constructor
    /// keeps it.
    /// </summary>
    public DsmlAuthResponse(DirectoryResponse directoryresponse) : this(ClrUtils.UnWrap<System.DirectoryServices.Protocols.DsmlAuthResponse>(directoryresponse)) {
    }

    public static implicit operator DsmlAuthResponse(System.DirectoryServices.Protocols.DsmlAuthResponse dsmlAuthResponse) {
      if (dsmlAuthResponse != null) {
        return new DsmlAuthResponse(dsmlAuthResponse);
      }
      else return null;
    }

    public static implicit operator System.DirectoryServices.Protocols.DsmlAuthResponse(DsmlAuthResponse dsmlAuthResponse) {
      if (dsmlAuthResponse != null) {
        return dsmlAuthResponse._DsmlAuthResponse;
      }
      else return null;
    }

    public static implicit operator DsmlAuthResponse(ClrObject rObject) {
      if (rObject != (ClrObject)null) {
        // The cast throws InvalidCastException when the unwrapped object is not a
        // DsmlAuthResponse. A null ClrObject returns null without unwrapping.
        return new DsmlAuthResponse((System.DirectoryServices.Protocols.DsmlAuthResponse)ClrUtils.UnwrapObject(rObject));
      }
      else return null;
    }

    public static implicit operator ClrObject(DsmlAuthResponse dsmlAuthResponse) {
      if (dsmlAuthResponse != null) {
        return ClrUtils.AsClrObject(dsmlAuthResponse._DsmlAuthResponse);
      }
      else return null;
    }

    /// <summary>
    /// DispId values run from 0 in declaration order and form the COM late-binding IDs, so
    /// reordering members changes which one a caller reaches.
    /// </summary>
    [DispId(0)]
    public string RequestId {
      get {
        return _DsmlAuthResponse.RequestId;
      }
    }

    [DispId(1)]
    public string MatchedDN {
      get {
        return _DsmlAuthResponse.MatchedDN;
      }
    }

    [DispId(2)]
    public DirectoryControlArray Controls {
      // Returns the wrapped response's controls as the declared DirectoryControlArray type.
      get {
        return _DsmlAuthResponse.Controls;
      }
    }

    [DispId(3)]
    public System.DirectoryServices.Protocols.ResultCode ResultCode {
      get {
        // Returns the library's ResultCode enum value unchanged, not a wrapper type.
        return _DsmlAuthResponse.ResultCode;
      }
    }

    [DispId(4)]
    public string ErrorMessage {
      get {
        return _DsmlAuthResponse.ErrorMessage;
      }
    }

    [DispId(5)]
    public UriArray Referral {
      get {
        // Referral comes back from the wrapped response typed as UriArray.
        return _DsmlAuthResponse.Referral;
      }
    }

    [DispId(6)]
    public override string ToString() {
      return _DsmlAuthResponse.ToString();
    }

    [DispId(7)]
    public override bool Equals(object obj) {
      // Unwraps the argument through ClrUtils.UnwrapObject and lets the wrapped response's Equals
      // decide.
      return _DsmlAuthResponse.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(8)]
    public bool Equals(ClrObject obj) {
      return _DsmlAuthResponse.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(9)]
    public override int GetHashCode() {
      // Hashes the same wrapped object that Equals compares, so the two agree.
      return _DsmlAuthResponse.GetHashCode();
    }

    [DispId(10)]
    public DirectoryResponse AsDirectoryResponse() {
      return ClrUtils.Wrap<DirectoryResponse>(_DsmlAuthResponse);
    }

    [DispId(11)]
    public new Type GetType() {
      // The new modifier only hides object.GetType. Here it reports the library response's type,
      // while object-typed calls still return the wrapper's type.
      return _DsmlAuthResponse.GetType();
    }

    [DispId(12)]
    public Type GetWrappedType() {
      // object.GetType via base, which is this wrapper class's type.
      return base.GetType();
    }

    [DispId(13)]
    public object Unwrap() {
      return _DsmlAuthResponse;
    }

    [DispId(14)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_DsmlAuthResponse);
    }

    [DispId(15)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_DsmlAuthResponse);
    }
  }
}
