/*
 * Wraps a System.DirectoryServices.Protocols.DsmlDocument so it can be rendered to XML or compared
 * through VallaRel wrapper types and COM dispatch. The only constructor adopts an existing library
 * document, and each member forwards to that instance. Implicit operators convert among wrapper,
 * library document and ClrObject, with null mapped to null.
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
using System.Xml;
using System.Xml.Serialization;
using Microsoft.CSharp;

using Microsoft.Win32.SafeHandles;

using VallaRel.Common;


namespace VallaRel.DirectoryServices.Protocols {
  public class DsmlDocument : IClrObject {
    /// <summary>
    /// The wrapped document. A null here makes every member throw NullReferenceException.
    /// </summary>
    private System.DirectoryServices.Protocols.DsmlDocument _DsmlDocument;

    /// <summary>
    /// The only way to build this wrapper: no document is created here, so one must already exist.
    /// </summary>
    public DsmlDocument(System.DirectoryServices.Protocols.DsmlDocument dsmlDocument) {
      _DsmlDocument = dsmlDocument;
    }

    public static implicit operator DsmlDocument(System.DirectoryServices.Protocols.DsmlDocument dsmlDocument) {
      if (dsmlDocument != null) {
        return new DsmlDocument(dsmlDocument);
      }
      else return null;
    }

    public static implicit operator System.DirectoryServices.Protocols.DsmlDocument(DsmlDocument dsmlDocument) {
      if (dsmlDocument != null) {
        return dsmlDocument._DsmlDocument;
      }
      else return null;
    }

    public static implicit operator DsmlDocument(ClrObject rObject) {
      if (rObject != (ClrObject)null) {
        // The cast throws InvalidCastException if the unwrapped object is not a DsmlDocument. A
        // null ClrObject returns null.
        return new DsmlDocument((System.DirectoryServices.Protocols.DsmlDocument)ClrUtils.UnwrapObject(rObject));
      }
      else return null;
    }

    public static implicit operator ClrObject(DsmlDocument dsmlDocument) {
      if (dsmlDocument != null) {
        return ClrUtils.AsClrObject(dsmlDocument._DsmlDocument);
      }
      else return null;
    }

    /// <summary>
    /// DispId values count from 0 in declaration order and are the IDs late-bound COM callers use.
    /// </summary>
    [DispId(0)]
    public VallaRel.Xml.XmlDocument ToXml() {
      // Returns the wrapped document's XML form, typed as VallaRel.Xml.XmlDocument.
      return _DsmlDocument.ToXml();
    }

    [DispId(1)]
    public override string ToString() {
      return _DsmlDocument.ToString();
    }

    [DispId(2)]
    public override bool Equals(object obj) {
      // The wrapped document's Equals judges the argument after ClrUtils.UnwrapObject unwraps it.
      return _DsmlDocument.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(3)]
    public bool Equals(ClrObject obj) {
      return _DsmlDocument.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(4)]
    public override int GetHashCode() {
      return _DsmlDocument.GetHashCode();
    }

    [DispId(5)]
    public new Type GetType() {
      // Because of new, this returns the library document's type only through this class.
      // Object-typed calls give the wrapper's type.
      return _DsmlDocument.GetType();
    }

    [DispId(6)]
    public Type GetWrappedType() {
      // base.GetType() is object.GetType, giving this wrapper's class.
      return base.GetType();
    }

    [DispId(7)]
    public object Unwrap() {
      return _DsmlDocument;
    }

    [DispId(8)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_DsmlDocument);
    }

    [DispId(9)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_DsmlDocument);
    }
  }
}
