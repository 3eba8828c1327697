/*
 * Wraps a System.Xml.Schema.XmlSchemaException so that schema errors can be created, read and
 * passed around as IClrObject values. The class derives from object and not from Exception, so it
 * cannot be thrown itself. The implicit conversion to the System.Xml type yields the real
 * exception, and that one can be thrown. The constructors either adopt an existing exception or
 * build a new one from a message, an inner VallaRel.Exception and line data. Every member then
 * forwards to that one private field, and the location properties are read-only, so they are fixed
 * when the inner exception is made.
 */
using System;

using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.ServiceModel.Routing;
using System.ServiceModel.Web;
using System.Runtime.InteropServices;
using VallaRel.CodeDom;
using VallaRel.CodeDom.Compiler;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.Specialized;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.ComponentModel.Design.Serialization;
using VallaRel.Configuration;
using VallaRel.Configuration.Install;
using VallaRel.Configuration.Provider;
using VallaRel.Data;
using VallaRel.Data.Sql;
using VallaRel.Data.SqlTypes;
using VallaRel.Data.Services;
using VallaRel.Data.Services.Client;
using VallaRel.Data.Services.Design;
using VallaRel.Data.SqlClient;
using VallaRel.Data.OracleClient;
using VallaRel.Deployment;
using VallaRel.Device;
using VallaRel.Diagnostics;
using VallaRel.Diagnostics.Design;
using VallaRel.Diagnostics.SymbolStore;
using VallaRel.DirectoryServices;
using VallaRel.DirectoryServices.AccountManagement;
using VallaRel.DirectoryServices.ActiveDirectory;
using VallaRel.DirectoryServices.Protocols;
using VallaRel.Drawing;
using VallaRel.Drawing.Design;
using VallaRel.Drawing.Printing;
using VallaRel.Drawing.Text;
using VallaRel.Drawing.Drawing2D;
using VallaRel.Drawing.Imaging;
using VallaRel.Dynamic;
using VallaRel.EnterpriseServices;
using VallaRel.Globalization;
using VallaRel.IdentityModel;
using VallaRel.IdentityModel.Services;
using VallaRel.IdentityModel.Services.Configuration;
using VallaRel.IdentityModel.Services.Tokens;
using VallaRel.IdentityModel.Claims;
using VallaRel.IdentityModel.Configuration;
using VallaRel.IdentityModel.Metadata;
using VallaRel.IdentityModel.Tokens;
using VallaRel.IdentityModel.Selectors;
using VallaRel.IO;
using VallaRel.IO.Ports;
using VallaRel.IO.Compression;
using VallaRel.IO.IsolatedStorage;
using VallaRel.IO.Log;
using VallaRel.Linq;
using VallaRel.Management;
using VallaRel.Management.Instrumentation;
using VallaRel.Messaging;
using VallaRel.Messaging.Design;
using VallaRel.Net;
using VallaRel.Net.Cache;
using VallaRel.Net.Mail;
using VallaRel.Net.NetworkInformation;
using VallaRel.Net.Security;
using VallaRel.Numerics;
using VallaRel.Printing;
using VallaRel.Reflection;
using VallaRel.Reflection.Context;
using VallaRel.Resources;
using VallaRel.Runtime;
using VallaRel.Runtime.Remoting;
using VallaRel.Runtime.Remoting.Activation;
using VallaRel.Runtime.Remoting.Channels;
using VallaRel.Runtime.Remoting.Channels.Http;
using VallaRel.Runtime.Remoting.Lifetime;
using VallaRel.Runtime.Remoting.Messaging;
using VallaRel.Runtime.Remoting.Metadata;
using VallaRel.Runtime.Remoting.Proxies;
using VallaRel.Runtime.Remoting.Services;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.Serialization.Formatters;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Versioning;
using VallaRel.Runtime.ExceptionServices;
using VallaRel.Runtime.Caching;
using VallaRel.Runtime.DurableInstancing;
using VallaRel.Security;
using VallaRel.Security.Authentication;
using VallaRel.Security.AccessControl;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Security.Principal;
using VallaRel.ServiceModel;
using VallaRel.ServiceModel.Activation;
using VallaRel.ServiceModel.Activities;
using VallaRel.ServiceModel.Description;
using VallaRel.ServiceModel.Discovery;
using VallaRel.ServiceModel.Dispatcher;
using VallaRel.ServiceProcess;
using VallaRel.Speech;
using VallaRel.Speech.Recognition;
using VallaRel.Speech.Synthesis;
using VallaRel.Text;
using VallaRel.Text.RegularExpressions;
using VallaRel.Threading;
using VallaRel.Timers;
using VallaRel.Transactions;
using VallaRel.Web;
using VallaRel.Web.Configuration;
using VallaRel.Web.Caching;
using VallaRel.Web.WebSockets;
using VallaRel.Windows;
using VallaRel.Windows.Markup;
using VallaRel.Windows.Input;
using VallaRel.Windows.Documents;
using VallaRel.Windows.Forms;
using VallaRel.Windows.Forms.Design;
using VallaRel.Windows.Forms.ComponentModel.Com2Interop;
using VallaRel.Windows.Controls;
using VallaRel.Windows.Data;
using VallaRel.Windows.Xps;
using VallaRel.Xml;
using VallaRel.Xml.Xsl;
using VallaRel.Xml.Xsl.Runtime;
using VallaRel.Xml.Schema;
using VallaRel.Xml.XmlConfiguration;
using VallaRel.Xml.XPath;
using VallaRel.Xml.Linq;
using VallaRel.Xml.Serialization;
using VallaRel.Xml.Serialization.Configuration;
using VallaRel.Xml.Serialization.Advanced;
using VallaRel.Common;

namespace VallaRel.Xml.Schema {
    public class XmlSchemaException : IClrObject {

        /// <summary>
        /// The only state. Every member dereferences it, so it must be non-null, and wrappers made
        /// from the same exception share it.
        /// </summary>
        private System.Xml.Schema.XmlSchemaException _XmlSchemaException;
        
        /// <summary>
        /// Adopts an existing exception, such as one caught from System.Xml while a schema is
        /// compiled. It keeps that exception's line data, source object and stack trace.
        /// </summary>
        public XmlSchemaException(System.Xml.Schema.XmlSchemaException xmlSchemaException) {
            _XmlSchemaException = xmlSchemaException;
        }

        /// <summary>
        /// Creates an exception with the library's default message, no inner exception and no
        /// location.
        /// </summary>
        public XmlSchemaException() {
            _XmlSchemaException = new  System.Xml.Schema.XmlSchemaException();
        }

        public XmlSchemaException(System.String  message) {
            _XmlSchemaException = new  System.Xml.Schema.XmlSchemaException(message);
        }

        /// <summary>
        /// The inner exception is cast from VallaRel.Exception to System.Exception, so the chain is
        /// stored on the System.Xml object. InnerException converts it back on each read.
        /// </summary>
        public XmlSchemaException(System.String  message, VallaRel.Exception  innerException) {
            _XmlSchemaException = new  System.Xml.Schema.XmlSchemaException(message, (System.Exception)innerException);
        }

        /// <summary>
        /// This is the only way to set LineNumber and LinePosition through this class, since those
        /// properties have no setters. For example, passing 12 and 5 makes them read 12 and 5
        /// afterwards, while SourceUri stays unset.
        /// </summary>
        public XmlSchemaException(System.String  message, VallaRel.Exception  innerException, System.Int32  lineNumber, System.Int32  linePosition) {
            _XmlSchemaException = new  System.Xml.Schema.XmlSchemaException(message, (System.Exception)innerException, lineNumber, linePosition);
        }

        /// <summary>
        /// Narrows a SystemException wrapper. ClrUtils.UnWrap extracts the inner
        /// XmlSchemaException, and the adopting constructor keeps it. AsSystemException goes the
        /// other way.
        /// </summary>
        public XmlSchemaException(VallaRel.SystemException systemexception) :
            this(VallaRel.Common.ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaException>(systemexception)) {
        }

        /// <summary>
        /// Null stays null. Otherwise every call makes a new wrapper, so wrappers over one
        /// exception compare equal only through Equals.
        /// </summary>
        public static implicit operator XmlSchemaException(System.Xml.Schema.XmlSchemaException xmlSchemaException) {
            if (xmlSchemaException != null) {
                return new XmlSchemaException(xmlSchemaException);
            }
            return null;
        }

        /// <summary>
        /// Use this conversion before a throw statement. It returns the stored System.Xml exception
        /// itself, and that type derives from Exception.
        /// </summary>
        public static implicit operator System.Xml.Schema.XmlSchemaException(XmlSchemaException xmlSchemaException) {
            if (xmlSchemaException != null) {
                return xmlSchemaException._XmlSchemaException;
            }
            return null;
        }

        /// <summary>
        /// The unwrapped value is cast explicitly, so a ClrObject holding any other type throws
        /// InvalidCastException here.
        /// </summary>
        public static implicit operator XmlSchemaException(ClrObject rObject) {
            if (rObject != null) {
                return new XmlSchemaException((System.Xml.Schema.XmlSchemaException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Null stays null. Otherwise this takes the same ClrUtils.AsClrObject path as the
        /// AsClrObject method.
        /// </summary>
        public static implicit operator ClrObject(XmlSchemaException xmlSchemaException) {
            if (xmlSchemaException != null) {
                return VallaRel.Common.ClrUtils.AsClrObject(xmlSchemaException._XmlSchemaException);
            }
            return null;
        }

        /// <summary>
        /// DispId values here run from 0 to 25 in declaration order, and a new member takes 26.
        /// SourceUri has no setter, and none of the constructors here takes a URI, so it carries a
        /// value only on an adopted exception where System.Xml recorded one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.String SourceUri {
            get {
                return _XmlSchemaException.SourceUri;
            }
        }
        
        /// <summary>
        /// LineNumber and LinePosition read 0 unless the four-argument constructor set them or an
        /// adopted exception already carried them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public System.Int32 LineNumber {
            get {
                return _XmlSchemaException.LineNumber;
            }
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public System.Int32 LinePosition {
            get {
                return _XmlSchemaException.LinePosition;
            }
        }
        
        /// <summary>
        /// Names the schema object that System.Xml tied the error to. The constructors here never
        /// set it, so on exceptions built by this class the inner value is null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Xml.Schema.XmlSchemaObject SourceSchemaObject {
            get {
                return (XmlSchemaObject)_XmlSchemaException.SourceSchemaObject;
            }
        }

        /// <summary>
        /// Read-only. The message is fixed by whichever constructor made the inner exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public System.String Message {
            get {
                return _XmlSchemaException.Message;
            }
        }
        
        /// <summary>
        /// Wraps the inner exception's own Data dictionary, so entries added through it stay with
        /// the exception wherever it is later unwrapped.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Collections.IDictionary Data {
            get {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_XmlSchemaException.Data);
            }
        }

        /// <summary>
        /// Returns the chain given at construction, converted back from System.Exception to the
        /// VallaRel wrapper type on each read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Exception InnerException {
            get {
                return (VallaRel.Exception)_XmlSchemaException.InnerException;
            }
        }

        /// <summary>
        /// TargetSite and StackTrace come from .NET and stay null until the inner exception has
        /// actually been thrown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Reflection.MethodBase TargetSite {
            get {
                return (VallaRel.Reflection.MethodBase)_XmlSchemaException.TargetSite;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public System.String StackTrace {
            get {
                return _XmlSchemaException.StackTrace;
            }
        }
        
        /// <summary>
        /// HelpLink and Source are the only writable members. Each setter writes straight to the
        /// inner exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public System.String HelpLink {
            get {
                return _XmlSchemaException.HelpLink;
            }
            set {
                _XmlSchemaException.HelpLink = value;
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public System.String Source {
            get {
                return _XmlSchemaException.Source;
            }
            set {
                _XmlSchemaException.Source = value;
            }
        }

        /// <summary>
        /// Read-only here. Any HResult comes from the inner exception as .NET or System.Xml set it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public System.Int32 HResult {
            get {
                return _XmlSchemaException.HResult;
            }
        }

        /// <summary>
        /// Fills the serialization info with the inner exception's state, including its line data.
        /// Both arguments are converted to their System.Runtime.Serialization types first.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) {
            _XmlSchemaException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }
        
        /// <summary>
        /// Follows InnerException to the end of the chain. For example, A wrapping B wrapping C
        /// gives C, and an exception with no inner exception returns itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Exception GetBaseException() {
            return (VallaRel.Exception)_XmlSchemaException.GetBaseException();
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public override System.String ToString() {
            return _XmlSchemaException.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public override System.Boolean Equals(System.Object obj) {
            // The argument passes through ClrUtils.UnwrapObject before the inner exception's
            // Equals judges it. GetHashCode also comes from the inner exception, so the two stay
            // consistent.
            return _XmlSchemaException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(16)]
        public System.Boolean Equals(ClrObject obj) {
            return _XmlSchemaException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(17)]
        public override System.Int32 GetHashCode() {
            return _XmlSchemaException.GetHashCode();
        }
        
        /// <summary>
        /// AsSystemException, AsISerializable and AsIException each hand the same inner exception
        /// to ClrUtils.Wrap, with the base class, ISerializable or _Exception as the target.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.SystemException AsSystemException() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.SystemException>(_XmlSchemaException);
        }
        
        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_XmlSchemaException);
        }
        
        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_XmlSchemaException);
        }
        
        [System.Runtime.InteropServices.DispId(21)]
        public new VallaRel.Type GetType() {
            // The new modifier hides object.GetType, so a call through this type reports the inner
            // exception's type, and a call through an object reference reports the wrapper class.
            return _XmlSchemaException.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Type GetWrappedType() {
            // base.GetType() runs object.GetType on this instance, so this returns the wrapper
            // class and not the wrapped type.
            return base.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(23)]
        public object Unwrap() {
            // Returns the same reference as the conversion to
            // System.Xml.Schema.XmlSchemaException, which makes it usable for a throw after a
            // cast.
            return _XmlSchemaException;
        }

        [System.Runtime.InteropServices.DispId(24)]
        public IntPtr AsPointer() {
            // AsPointer and AsClrObject both pass the inner exception, not the wrapper, to
            // ClrUtils.
            return VallaRel.Common.ClrUtils.AsPointer(_XmlSchemaException);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlSchemaException);
        }
    }
}
