/*
 * Wraps a System.Xml.Schema.XmlSchemaObjectCollection, the ordered list that groups such as
 * XmlSchemaAll expose through Items. Indexing, adding, inserting, searching and removing all
 * forward to the one inner list. Each XmlSchemaObject wrapper is converted to the System.Xml type
 * on the way in and back on the way out, so no element is stored in this wrapper. Wrappers
 * obtained at different times over the same list see one another's changes, and the As... views
 * and conversions hand out that same list under other types.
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
    public class XmlSchemaObjectCollection : IClrObject {

        /// <summary>
        /// The only state. Every member dereferences it, so it must be non-null, and it may be
        /// shared with a group that owns the list.
        /// </summary>
        private System.Xml.Schema.XmlSchemaObjectCollection _XmlSchemaObjectCollection;
        
        /// <summary>
        /// Adopts an existing list as it is. The implicit conversion from the System.Xml type calls
        /// this, so edits made through such a wrapper change the owning group's list.
        /// </summary>
        public XmlSchemaObjectCollection(System.Xml.Schema.XmlSchemaObjectCollection xmlSchemaObjectCollection) {
            _XmlSchemaObjectCollection = xmlSchemaObjectCollection;
        }

        /// <summary>
        /// Creates a new, empty list that belongs to no group until it is attached through
        /// System.Xml.
        /// </summary>
        public XmlSchemaObjectCollection() {
            _XmlSchemaObjectCollection = new  System.Xml.Schema.XmlSchemaObjectCollection();
        }

        /// <summary>
        /// The parent is passed on to the System.Xml constructor. This wrapper keeps no reference
        /// of its own to it.
        /// </summary>
        public XmlSchemaObjectCollection(VallaRel.Xml.Schema.XmlSchemaObject parent) {
            _XmlSchemaObjectCollection = new  System.Xml.Schema.XmlSchemaObjectCollection((System.Xml.Schema.XmlSchemaObject)parent);
        }

        /// <summary>
        /// Narrows a CollectionBase wrapper. ClrUtils.UnWrap extracts the inner list, and the
        /// adopting constructor keeps it. AsCollectionBase goes the other way.
        /// </summary>
        public XmlSchemaObjectCollection(VallaRel.Collections.CollectionBase collectionbase) :
            this(VallaRel.Common.ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaObjectCollection>(collectionbase)) {
        }

        /// <summary>
        /// Null stays null. Otherwise every call makes a new wrapper, so each read of
        /// XmlSchemaAll.Items returns a different wrapper over the same list.
        /// </summary>
        public static implicit operator XmlSchemaObjectCollection(System.Xml.Schema.XmlSchemaObjectCollection xmlSchemaObjectCollection) {
            if (xmlSchemaObjectCollection != null) {
                return new XmlSchemaObjectCollection(xmlSchemaObjectCollection);
            }
            return null;
        }

        /// <summary>
        /// Returns the stored list itself, so changes made to the result show through this wrapper.
        /// </summary>
        public static implicit operator System.Xml.Schema.XmlSchemaObjectCollection(XmlSchemaObjectCollection xmlSchemaObjectCollection) {
            if (xmlSchemaObjectCollection != null) {
                return xmlSchemaObjectCollection._XmlSchemaObjectCollection;
            }
            return null;
        }

        /// <summary>
        /// The unwrapped value is cast explicitly, so a ClrObject holding another type throws
        /// InvalidCastException here.
        /// </summary>
        public static implicit operator XmlSchemaObjectCollection(ClrObject rObject) {
            if (rObject != null) {
                return new XmlSchemaObjectCollection((System.Xml.Schema.XmlSchemaObjectCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Null stays null. Otherwise this takes the same ClrUtils.AsClrObject path as the
        /// AsClrObject method.
        /// </summary>
        public static implicit operator ClrObject(XmlSchemaObjectCollection xmlSchemaObjectCollection) {
            if (xmlSchemaObjectCollection != null) {
                return VallaRel.Common.ClrUtils.AsClrObject(xmlSchemaObjectCollection._XmlSchemaObjectCollection);
            }
            return null;
        }

        /// <summary>
        /// DispId values here run from 0 to 24, and a new member takes 25. The index must lie
        /// between 0 and Count minus 1, so with Count 3 only 0, 1 and 2 are accepted. Other values
        /// throw ArgumentOutOfRangeException from the underlying CollectionBase. Setting an element
        /// replaces the one at that position and leaves Count unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Xml.Schema.XmlSchemaObject this[System.Int32 index] {
            get {
                return (XmlSchemaObject)_XmlSchemaObjectCollection[index];
            }
            set {
                _XmlSchemaObjectCollection[index] = (System.Xml.Schema.XmlSchemaObject)value;
            }
        }
        
        /// <summary>
        /// Capacity is the room reserved before the list has to grow. Setting it below Count, for
        /// example 2 while Count is 4, throws ArgumentOutOfRangeException from the underlying list.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public System.Int32 Capacity {
            get {
                return _XmlSchemaObjectCollection.Capacity;
            }
            set {
                _XmlSchemaObjectCollection.Capacity = value;
            }
        }
        
        /// <summary>
        /// Read on each call, so it always reflects the inner list's current size, including
        /// changes made through other wrappers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public System.Int32 Count {
            get {
                return _XmlSchemaObjectCollection.Count;
            }
        }
        
        /// <summary>
        /// The System.Xml enumerator is converted to the XmlSchemaObjectEnumerator wrapper.
        /// Changing the list during enumeration makes the underlying enumerator throw
        /// InvalidOperationException when it advances.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Xml.Schema.XmlSchemaObjectEnumerator GetEnumerator() {
            return (XmlSchemaObjectEnumerator)_XmlSchemaObjectCollection.GetEnumerator();
        }
        
        /// <summary>
        /// Appends the item and returns the index where it landed. On an empty list the first Add
        /// returns 0 and the second returns 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public System.Int32 Add(XmlSchemaObject item) {
            return _XmlSchemaObjectCollection.Add((System.Xml.Schema.XmlSchemaObject)item);
        }
        
        /// <summary>
        /// The index may range from 0 to Count, and later items shift up by one. With Count 3,
        /// Insert(3, x) appends, while Insert(4, x) throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public void Insert(System.Int32 index, XmlSchemaObject item) {
            _XmlSchemaObjectCollection.Insert(index, (System.Xml.Schema.XmlSchemaObject)item);
        }
        
        /// <summary>
        /// Returns the position of the first match, or -1 when the item is not in the list.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public System.Int32 IndexOf(XmlSchemaObject item) {
            return _XmlSchemaObjectCollection.IndexOf((System.Xml.Schema.XmlSchemaObject)item);
        }
        
        /// <summary>
        /// Uses the same search as IndexOf, so it is true exactly when IndexOf would return 0 or
        /// more.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public System.Boolean Contains(XmlSchemaObject item) {
            return _XmlSchemaObjectCollection.Contains((System.Xml.Schema.XmlSchemaObject)item);
        }
        
        /// <summary>
        /// Removes the first match only, so a duplicate entry remains. An item that is not present
        /// throws ArgumentException from CollectionBase.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void Remove(XmlSchemaObject item) {
            _XmlSchemaObjectCollection.Remove((System.Xml.Schema.XmlSchemaObject)item);
        }
        
        /// <summary>
        /// The array is converted to XmlSchemaObject[] and must have room for every element after
        /// index. With Count 3 and index 2, the array needs a length of at least 5, or the copy
        /// throws ArgumentException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void CopyTo(XmlSchemaObjectArray array, System.Int32 index) {
            _XmlSchemaObjectCollection.CopyTo((System.Xml.Schema.XmlSchemaObject[])array, index);
        }
        
        /// <summary>
        /// Empties the inner list, which leaves Count at 0 for every wrapper that shares it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void Clear() {
            _XmlSchemaObjectCollection.Clear();
        }
        
        /// <summary>
        /// The index must lie between 0 and Count minus 1, and the items after it shift down by
        /// one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void RemoveAt(System.Int32 index) {
            _XmlSchemaObjectCollection.RemoveAt(index);
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public override System.String ToString() {
            return _XmlSchemaObjectCollection.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public override System.Boolean Equals(System.Object obj) {
            // The argument passes through ClrUtils.UnwrapObject before the inner list's Equals
            // judges it. GetHashCode also comes from the inner list, so the two stay consistent.
            return _XmlSchemaObjectCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public System.Boolean Equals(ClrObject obj) {
            return _XmlSchemaObjectCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public override System.Int32 GetHashCode() {
            return _XmlSchemaObjectCollection.GetHashCode();
        }

        /// <summary>
        /// AsCollectionBase, AsIList, AsICollection and AsIEnumerable each hand the same inner list
        /// to ClrUtils.Wrap with a different target type, so edits through any of these views
        /// change this list.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Collections.CollectionBase AsCollectionBase() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.CollectionBase>(_XmlSchemaObjectCollection);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Collections.IList AsIList() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_XmlSchemaObjectCollection);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Collections.ICollection AsICollection() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_XmlSchemaObjectCollection);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.Collections.IEnumerable AsIEnumerable() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_XmlSchemaObjectCollection);
        }
        
        [System.Runtime.InteropServices.DispId(20)]
        public new VallaRel.Type GetType() {
            // The new modifier hides object.GetType, so a call through this type reports the inner
            // list's type, and a call through an object reference reports the wrapper class.
            return _XmlSchemaObjectCollection.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.Type GetWrappedType() {
            // base.GetType() runs object.GetType on this instance, so this returns the wrapper
            // class and not the wrapped type.
            return base.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(22)]
        public object Unwrap() {
            // Returns the stored list and not a copy, the same reference the conversion to the
            // System.Xml type gives.
            return _XmlSchemaObjectCollection;
        }

        [System.Runtime.InteropServices.DispId(23)]
        public IntPtr AsPointer() {
            // AsPointer and AsClrObject pass the inner list, not the wrapper, to ClrUtils.
            return VallaRel.Common.ClrUtils.AsPointer(_XmlSchemaObjectCollection);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlSchemaObjectCollection);
        }
    }
}
