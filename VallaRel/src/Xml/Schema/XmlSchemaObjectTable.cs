/*
 * Wraps a System.Xml.Schema.XmlSchemaObjectTable, a lookup of schema objects keyed by qualified
 * name that offers callers no public way to add or remove entries. Only the reading members are
 * forwarded: the count, lookup by name, the name and value collections, a membership test and a
 * dictionary enumerator. There is no parameterless constructor, so a wrapper comes only from an
 * existing table or from a ClrObject. Each call reads the table as it stands at that moment. The
 * conversion operators map null to null and otherwise wrap or unwrap the one stored table.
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
    public class XmlSchemaObjectTable : IClrObject {

        /// <summary>
        /// The only state. Every member dereferences it, so it must be non-null. The table belongs
        /// to whatever System.Xml object produced it.
        /// </summary>
        private System.Xml.Schema.XmlSchemaObjectTable _XmlSchemaObjectTable;
        
        /// <summary>
        /// Adopts the table as it is, with no copy taken, so later changes System.Xml makes to it
        /// show through this wrapper. A null argument leaves a wrapper whose every member fails.
        /// </summary>
        public XmlSchemaObjectTable(System.Xml.Schema.XmlSchemaObjectTable xmlSchemaObjectTable) {
            _XmlSchemaObjectTable = xmlSchemaObjectTable;
        }

        /// <summary>
        /// Null stays null. Otherwise every call makes a new wrapper, so two conversions of one
        /// table give distinct wrappers that are equal only through Equals.
        /// </summary>
        public static implicit operator XmlSchemaObjectTable(System.Xml.Schema.XmlSchemaObjectTable xmlSchemaObjectTable) {
            if (xmlSchemaObjectTable != null) {
                return new XmlSchemaObjectTable(xmlSchemaObjectTable);
            }
            return null;
        }

        /// <summary>
        /// Returns the stored table itself.
        /// </summary>
        public static implicit operator System.Xml.Schema.XmlSchemaObjectTable(XmlSchemaObjectTable xmlSchemaObjectTable) {
            if (xmlSchemaObjectTable != null) {
                return xmlSchemaObjectTable._XmlSchemaObjectTable;
            }
            return null;
        }

        /// <summary>
        /// The unwrapped value is cast explicitly, so a ClrObject holding another type throws
        /// InvalidCastException here.
        /// </summary>
        public static implicit operator XmlSchemaObjectTable(ClrObject rObject) {
            if (rObject != null) {
                return new XmlSchemaObjectTable((System.Xml.Schema.XmlSchemaObjectTable)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Null stays null. Otherwise this takes the same ClrUtils.AsClrObject path as the
        /// AsClrObject method.
        /// </summary>
        public static implicit operator ClrObject(XmlSchemaObjectTable xmlSchemaObjectTable) {
            if (xmlSchemaObjectTable != null) {
                return VallaRel.Common.ClrUtils.AsClrObject(xmlSchemaObjectTable._XmlSchemaObjectTable);
            }
            return null;
        }

        /// <summary>
        /// DispId values here run from 0 to 14, and a new member takes 15. Count is read on each
        /// call, so it follows the table's current contents.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Int32 Count {
            get {
                return _XmlSchemaObjectTable.Count;
            }
        }

        /// <summary>
        /// A lookup matches only when both the local name and the namespace agree, so "item" in
        /// namespace "ns" does not find "item" declared with no namespace. System.Xml's table gives
        /// null for a name it lacks, so use Contains first when a missing name must be told apart
        /// from a found one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Xml.Schema.XmlSchemaObject this[VallaRel.Xml.XmlQualifiedName name] {
            get {
                return (XmlSchemaObject)_XmlSchemaObjectTable[(System.Xml.XmlQualifiedName)name];
            }
        }

        /// <summary>
        /// Names and Values are both wrapped through ClrUtils.Wrap as ICollection. They are
        /// separate collections drawn from the same entries, so code that needs names paired with
        /// their objects should use GetEnumerator instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Collections.ICollection Names {
            get {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_XmlSchemaObjectTable.Names);
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Collections.ICollection Values {
            get {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_XmlSchemaObjectTable.Values);
            }
        }

        /// <summary>
        /// The qualified name is converted to the System.Xml type and matched by both its local
        /// name and its namespace, the same rule the indexer uses.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public System.Boolean Contains(XmlQualifiedName name) {
            return _XmlSchemaObjectTable.Contains((System.Xml.XmlQualifiedName)name);
        }

        /// <summary>
        /// The enumerator walks the table's entries as key-value pairs, with the qualified name as
        /// the key and the schema object as the value. It is wrapped through ClrUtils.Wrap as an
        /// IDictionaryEnumerator.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Collections.IDictionaryEnumerator GetEnumerator() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionaryEnumerator>(_XmlSchemaObjectTable.GetEnumerator());
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public override System.String ToString() {
            return _XmlSchemaObjectTable.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public override System.Boolean Equals(System.Object obj) {
            // The argument passes through ClrUtils.UnwrapObject before the inner table's Equals
            // judges it. GetHashCode also comes from the inner table, so the two stay consistent.
            return _XmlSchemaObjectTable.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        public System.Boolean Equals(ClrObject obj) {
            return _XmlSchemaObjectTable.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public override System.Int32 GetHashCode() {
            return _XmlSchemaObjectTable.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public new VallaRel.Type GetType() {
            // The new modifier hides object.GetType, so a call through this type reports the inner
            // table's type. GetWrappedType returns the wrapper class instead, because
            // base.GetType() runs on this instance.
            return _XmlSchemaObjectTable.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Type GetWrappedType() {
            return base.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap() {
            // Returns the stored table and not a copy.
            return _XmlSchemaObjectTable;
        }

        [System.Runtime.InteropServices.DispId(13)]
        public IntPtr AsPointer() {
            // AsPointer and AsClrObject pass the inner table, not the wrapper, to ClrUtils, so
            // AsClrObject gives the same result as the conversion to ClrObject.
            return VallaRel.Common.ClrUtils.AsPointer(_XmlSchemaObjectTable);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlSchemaObjectTable);
        }
    }
}
