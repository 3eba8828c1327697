/*
 * Wraps a System.Xml.Schema.XmlSchemaAll so it can be passed around as an IClrObject and reached
 * through numbered dispatch members. Every property and method reads or writes the one private
 * field, so all state lives in the wrapped schema object and any number of wrappers over it see
 * the same data. Implicit conversions move between this wrapper, the System.Xml type and
 * ClrObject, mapping null to null. The As..., Unwrap and conversion members hand the same inner
 * object out under other views.
 */
using System;

using System.CodeDom.Compiler;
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
    public class XmlSchemaAll : IClrObject {

        /// <summary>
        /// The only state. Members dereference it without a check, so it must be non-null for any
        /// property or method to work. Several wrappers may hold the same instance, and a change
        /// made through one shows in all of them.
        /// </summary>
        private System.Xml.Schema.XmlSchemaAll _XmlSchemaAll;
        
        /// <summary>
        /// Stores the given instance as it is. Passing null builds a wrapper whose every member
        /// then fails on the null field. The implicit conversion below returns null for null
        /// instead, so callers that may hold null should convert rather than construct.
        /// </summary>
        public XmlSchemaAll(System.Xml.Schema.XmlSchemaAll xmlSchemaAll) {
            _XmlSchemaAll = xmlSchemaAll;
        }

        /// <summary>
        /// Creates a new, empty group, so this wrapper holds the only reference until Unwrap, a
        /// conversion or an As... method hands it out.
        /// </summary>
        public XmlSchemaAll() {
            _XmlSchemaAll = new  System.Xml.Schema.XmlSchemaAll();
        }

        /// <summary>
        /// Narrows a base-class wrapper. ClrUtils.UnWrap extracts the inner object as
        /// System.Xml.Schema.XmlSchemaAll, and the storing constructor above keeps it.
        /// AsXmlSchemaGroupBase goes the other way.
        /// </summary>
        public XmlSchemaAll(VallaRel.Xml.Schema.XmlSchemaGroupBase xmlschemagroupbase) :
            this(VallaRel.Common.ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaAll>(xmlschemagroupbase)) {
        }

        /// <summary>
        /// Null stays null. Otherwise every conversion makes a new wrapper, so converting the same
        /// object twice gives two distinct wrappers. They compare equal through Equals, not by
        /// reference.
        /// </summary>
        public static implicit operator XmlSchemaAll(System.Xml.Schema.XmlSchemaAll xmlSchemaAll) {
            if (xmlSchemaAll != null) {
                return new XmlSchemaAll(xmlSchemaAll);
            }
            return null;
        }

        /// <summary>
        /// Returns the stored reference itself, so a change made to the result shows through this
        /// wrapper too.
        /// </summary>
        public static implicit operator System.Xml.Schema.XmlSchemaAll(XmlSchemaAll xmlSchemaAll) {
            if (xmlSchemaAll != null) {
                return xmlSchemaAll._XmlSchemaAll;
            }
            return null;
        }

        /// <summary>
        /// The unwrapped value is cast explicitly, so a ClrObject that holds some other type throws
        /// InvalidCastException here.
        /// </summary>
        public static implicit operator XmlSchemaAll(ClrObject rObject) {
            if (rObject != null) {
                return new XmlSchemaAll((System.Xml.Schema.XmlSchemaAll)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Null stays null. Otherwise the inner object goes to ClrUtils.AsClrObject, the same call
        /// AsClrObject makes at the end of the class.
        /// </summary>
        public static implicit operator ClrObject(XmlSchemaAll xmlSchemaAll) {
            if (xmlSchemaAll != null) {
                return VallaRel.Common.ClrUtils.AsClrObject(xmlSchemaAll._XmlSchemaAll);
            }
            return null;
        }

        /// <summary>
        /// DispId values in this class run from 0 to 22 in declaration order and must stay unique,
        /// so a new member takes 23. Items has no setter. Each get converts the live collection
        /// through XmlSchemaObjectCollection's implicit operator, which gives a fresh wrapper over
        /// the same list each time, so Add or Remove on it changes this group's particles directly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Xml.Schema.XmlSchemaObjectCollection Items {
            get {
                return (XmlSchemaObjectCollection)_XmlSchemaAll.Items;
            }
        }
        
        /// <summary>
        /// The text and decimal forms of the lower bound are two views of one value on the wrapped
        /// particle. In System.Xml, setting the string also sets MinOccurs, so whichever of the two
        /// was set last is what both report.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public System.String MinOccursString {
            get {
                return _XmlSchemaAll.MinOccursString;
            }
            set {
                _XmlSchemaAll.MinOccursString = value;
            }
        }
        
        /// <summary>
        /// In System.Xml the string "unbounded" sets MaxOccurs to decimal.MaxValue, so code reading
        /// MaxOccurs sees that number and not a separate marker.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public System.String MaxOccursString {
            get {
                return _XmlSchemaAll.MaxOccursString;
            }
            set {
                _XmlSchemaAll.MaxOccursString = value;
            }
        }
        
        /// <summary>
        /// The value is converted between VallaRel.Decimal and System.Decimal in both directions.
        /// The wrapper adds no checks of its own, so whatever System.Xml enforces on the value is
        /// all that applies.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Decimal MinOccurs {
            get {
                return (VallaRel.Decimal)_XmlSchemaAll.MinOccurs;
            }
            set {
                _XmlSchemaAll.MinOccurs = (System.Decimal)value;
            }
        }
        
        /// <summary>
        /// Uses the same two-way decimal conversion as MinOccurs. The two bounds are set
        /// separately, and nothing in this wrapper keeps MinOccurs at or below MaxOccurs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Decimal MaxOccurs {
            get {
                return (VallaRel.Decimal)_XmlSchemaAll.MaxOccurs;
            }
            set {
                _XmlSchemaAll.MaxOccurs = (System.Decimal)value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public System.String Id {
            get {
                return _XmlSchemaAll.Id;
            }
            set {
                _XmlSchemaAll.Id = value;
            }
        }
        
        /// <summary>
        /// The getter converts through the XmlSchemaAnnotation wrapper type and the setter converts
        /// back. The value lands on the inner object and not in this wrapper, so other wrappers
        /// over the same group see it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Xml.Schema.XmlSchemaAnnotation Annotation {
            get {
                return (XmlSchemaAnnotation)_XmlSchemaAll.Annotation;
            }
            set {
                _XmlSchemaAll.Annotation = (System.Xml.Schema.XmlSchemaAnnotation)value;
            }
        }
        
        /// <summary>
        /// These are attributes that System.Xml read but could not map to a known member. The array
        /// is converted between XmlAttributeArray and XmlAttribute[] on each access, and assigning
        /// a new array replaces the set held by the inner object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Xml.XmlAttributeArray UnhandledAttributes {
            get {
                return (XmlAttributeArray)_XmlSchemaAll.UnhandledAttributes;
            }
            set {
                _XmlSchemaAll.UnhandledAttributes = (System.Xml.XmlAttribute[])value;
            }
        }
        
        /// <summary>
        /// System.Xml fills LineNumber, LinePosition and SourceUri when it reads a schema from
        /// text. A group built in code keeps the default values until they are set here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public System.Int32 LineNumber {
            get {
                return _XmlSchemaAll.LineNumber;
            }
            set {
                _XmlSchemaAll.LineNumber = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public System.Int32 LinePosition {
            get {
                return _XmlSchemaAll.LinePosition;
            }
            set {
                _XmlSchemaAll.LinePosition = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public System.String SourceUri {
            get {
                return _XmlSchemaAll.SourceUri;
            }
            set {
                _XmlSchemaAll.SourceUri = value;
            }
        }
        
        /// <summary>
        /// The setter only assigns the link. It adds nothing to the parent's item collection, so
        /// keeping the two in step is up to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Xml.Schema.XmlSchemaObject Parent {
            get {
                return (XmlSchemaObject)_XmlSchemaAll.Parent;
            }
            set {
                _XmlSchemaAll.Parent = (System.Xml.Schema.XmlSchemaObject)value;
            }
        }
        
        /// <summary>
        /// Holds the prefix-to-namespace mappings applied when the schema object is written out by
        /// XmlSerializer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces {
            get {
                return (VallaRel.Xml.Serialization.XmlSerializerNamespaces)_XmlSchemaAll.Namespaces;
            }
            set {
                _XmlSchemaAll.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public override System.String ToString() {
            return _XmlSchemaAll.ToString();
        }
        
        /// <summary>
        /// The argument passes through ClrUtils.UnwrapObject before the inner object's Equals
        /// judges it. GetHashCode also comes from the inner object, so the two stay consistent when
        /// wrappers are used as keys in hashed collections.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public override System.Boolean Equals(System.Object obj) {
            return _XmlSchemaAll.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Takes the same path as the object overload. It lets a ClrObject argument bind to this
        /// overload directly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public System.Boolean Equals(ClrObject obj) {
            return _XmlSchemaAll.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(16)]
        public override System.Int32 GetHashCode() {
            return _XmlSchemaAll.GetHashCode();
        }

        /// <summary>
        /// Hands the inner object to ClrUtils.Wrap with the base wrapper type as the target. The
        /// constructor taking XmlSchemaGroupBase is the matching step in the other direction.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Xml.Schema.XmlSchemaGroupBase AsXmlSchemaGroupBase() {
            return VallaRel.Common.ClrUtils.Wrap<XmlSchemaGroupBase>(_XmlSchemaAll);
        }
        
        /// <summary>
        /// The new modifier hides object.GetType, so a call through this type reports the inner
        /// System.Xml type. A call through a reference typed as object still reaches object.GetType
        /// and reports the wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public new VallaRel.Type GetType() {
            return _XmlSchemaAll.GetType();
        }
        
        /// <summary>
        /// base.GetType() is object.GetType on this instance, so this returns the wrapper class
        /// itself, the reverse of GetType above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.Type GetWrappedType() {
            return base.GetType();
        }
        
        /// <summary>
        /// Returns the stored field and not a copy, so changes made to it show through this
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public object Unwrap() {
            return _XmlSchemaAll;
        }

        /// <summary>
        /// AsPointer and AsClrObject both pass the inner object, not the wrapper, to ClrUtils.
        /// AsClrObject therefore gives the same result as the implicit conversion to ClrObject for
        /// a non-null wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_XmlSchemaAll);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlSchemaAll);
        }
    }
}
