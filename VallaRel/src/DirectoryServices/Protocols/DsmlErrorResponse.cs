/*
 * Wraps a System.DirectoryServices.Protocols.DsmlErrorResponse so its message, detail, category,
 * result code and referrals can be read through VallaRel wrapper types and COM dispatch. Every
 * property is read-only and forwards to the one library response in a private field. There is no
 * constructor that creates a response: one is adopted directly or unwrapped from a
 * DirectoryResponse wrapper. Implicit operators convert among wrapper, library response and
 * ClrObject, mapping null to null.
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
  public class DsmlErrorResponse : IClrObject {
    /// <summary>
    /// The wrapped error response. Every getter reads from it, so a null value makes each one throw
    /// NullReferenceException.
    /// </summary>
    private System.DirectoryServices.Protocols.DsmlErrorResponse _DsmlErrorResponse;

    public DsmlErrorResponse(System.DirectoryServices.Protocols.DsmlErrorResponse dsmlErrorResponse) {
      _DsmlErrorResponse = dsmlErrorResponse;
    }

    /// <summary>
    /// Unwraps the DirectoryResponse wrapper to the concrete error response type before the storing
    /// constructor keeps it.
    /// </summary>
    public DsmlErrorResponse(DirectoryResponse directoryresponse) : this(ClrUtils.UnWrap<System.DirectoryServices.Protocols.DsmlErrorResponse>(directoryresponse)) {
    }

    public static implicit operator DsmlErrorResponse(System.DirectoryServices.Protocols.DsmlErrorResponse dsmlErrorResponse) {
      if (dsmlErrorResponse != null) {
        return new DsmlErrorResponse(dsmlErrorResponse);
      }
      else return null;
    }

    public static implicit operator System.DirectoryServices.Protocols.DsmlErrorResponse(DsmlErrorResponse dsmlErrorResponse) {
      if (dsmlErrorResponse != null) {
        return dsmlErrorResponse._DsmlErrorResponse;
      }
      else return null;
    }

    public static implicit operator DsmlErrorResponse(ClrObject rObject) {
      if (rObject != (ClrObject)null) {
        // A null ClrObject returns null. Otherwise the cast throws InvalidCastException unless the
        // unwrapped object is a DsmlErrorResponse.
        return new DsmlErrorResponse((System.DirectoryServices.Protocols.DsmlErrorResponse)ClrUtils.UnwrapObject(rObject));
      }
      else return null;
    }

    public static implicit operator ClrObject(DsmlErrorResponse dsmlErrorResponse) {
      if (dsmlErrorResponse != null) {
        return ClrUtils.AsClrObject(dsmlErrorResponse._DsmlErrorResponse);
      }
      else return null;
    }

    /// <summary>
    /// DispId values run from 0 in declaration order as COM late-binding IDs, so adding a member
    /// earlier shifts every later ID.
    /// </summary>
    [DispId(0)]
    public string Message {
      get {
        return _DsmlErrorResponse.Message;
      }
    }

    [DispId(1)]
    public string Detail {
      get {
        return _DsmlErrorResponse.Detail;
      }
    }

    /// <summary>
    /// Unlike the string Type on the control wrappers, this Type is the library's
    /// ErrorResponseCategory enum, returned unchanged.
    /// </summary>
    [DispId(2)]
    public System.DirectoryServices.Protocols.ErrorResponseCategory Type {
      get {
        return _DsmlErrorResponse.Type;
      }
    }

    [DispId(3)]
    public string MatchedDN {
      get {
        return _DsmlErrorResponse.MatchedDN;
      }
    }

    [DispId(4)]
    public DirectoryControlArray Controls {
      get {
        // Returns the wrapped response's controls as the declared DirectoryControlArray type.
        return _DsmlErrorResponse.Controls;
      }
    }

    [DispId(5)]
    public System.DirectoryServices.Protocols.ResultCode ResultCode {
      get {
        // The library ResultCode enum value is passed through as is.
        return _DsmlErrorResponse.ResultCode;
      }
    }

    [DispId(6)]
    public string ErrorMessage {
      get {
        return _DsmlErrorResponse.ErrorMessage;
      }
    }

    [DispId(7)]
    public UriArray Referral {
      get {
        // Referral comes from the wrapped response typed as UriArray.
        return _DsmlErrorResponse.Referral;
      }
    }

    [DispId(8)]
    public string RequestId {
      get {
        return _DsmlErrorResponse.RequestId;
      }
    }

    [DispId(9)]
    public override string ToString() {
      return _DsmlErrorResponse.ToString();
    }

    [DispId(10)]
    public override bool Equals(object obj) {
      // ClrUtils.UnwrapObject unwraps the argument first, and the wrapped response's Equals
      // decides the result.
      return _DsmlErrorResponse.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(11)]
    public bool Equals(ClrObject obj) {
      return _DsmlErrorResponse.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(12)]
    public override int GetHashCode() {
      // Hashes the same instance Equals compares, so the two stay consistent.
      return _DsmlErrorResponse.GetHashCode();
    }

    [DispId(13)]
    public DirectoryResponse AsDirectoryResponse() {
      return ClrUtils.Wrap<DirectoryResponse>(_DsmlErrorResponse);
    }

    [DispId(14)]
    public new Type GetType() {
      // Hidden with new and reports the library response's type. Calls through an object reference
      // still get the wrapper's type.
      return _DsmlErrorResponse.GetType();
    }

    [DispId(15)]
    public Type GetWrappedType() {
      // object.GetType through base, so the wrapper class itself.
      return base.GetType();
    }

    [DispId(16)]
    public object Unwrap() {
      return _DsmlErrorResponse;
    }

    [DispId(17)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_DsmlErrorResponse);
    }

    [DispId(18)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_DsmlErrorResponse);
    }
  }
}
