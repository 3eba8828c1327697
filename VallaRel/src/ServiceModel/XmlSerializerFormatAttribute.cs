/*
 * Wraps a System.ServiceModel.XmlSerializerFormatAttribute in a VallaRel object whose
 * DispId-numbered members let late-bound callers read and set the attribute's options. A wrapper
 * either adopts an existing attribute or creates a new one with its parameterless constructor.
 * Implicit conversions move values between the wrapper, the wrapped attribute and ClrObject, with
 * null mapping to null. Setters write straight into the wrapped attribute, so every wrapper and
 * every System reference sharing that instance sees the change. The As methods and Unwrap expose
 * the same instance under other types for callers that need them.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.CSharp.RuntimeBinder;
using VallaRel.Linq;
using System.Linq.Expressions;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Diagnostics.Eventing;
using System.Diagnostics.Eventing.Reader;
using System.Diagnostics.PerformanceData;
using System.Diagnostics.SymbolStore;
using System.Reflection.Context;
using System.Reflection.Emit;
using System.Resources;
using System.Deployment.Internal;
using VallaRel.IO;
using VallaRel.IO.Compression;
using VallaRel.IO.Ports;
using VallaRel.Security;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.ServiceModel;
using VallaRel.ServiceModel.Activation;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Description;
using VallaRel.ServiceModel.Dispatcher;
using VallaRel.ServiceModel.Discovery;
using VallaRel.ServiceModel.PeerResolvers;
using VallaRel.ServiceModel.Routing;
using VallaRel.ServiceModel.Routing.Configuration;
using VallaRel.Transactions;
using VallaRel.Configuration;
using VallaRel.Configuration.Internal;
using VallaRel.Speech;
using VallaRel.Speech.AudioFormat;
using VallaRel.Speech.Synthesis;
using VallaRel.Speech.Synthesis.TtsEngine;
using VallaRel.IdentityModel;
using VallaRel.IdentityModel.Policy;
using VallaRel.IdentityModel.Protocols;
using VallaRel.IdentityModel.Protocols.WSTrust;
using VallaRel.IdentityModel.Selectors;
using VallaRel.IdentityModel.Claims;
using VallaRel.Printing;
using VallaRel.Printing.IndexedProperties;
using VallaRel.Device.Location;
using VallaRel.Security.AccessControl;
using VallaRel.Security.Authentication;
using VallaRel.Security.Authentication.ExtendedProtection;
using VallaRel.Security.Authentication.ExtendedProtection.Configuration;
using VallaRel.Security.Cryptography.Xml;
using VallaRel.Security.Cryptography.Pkcs;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Security.Principal;
using VallaRel.Security.Permissions;
using VallaRel.ServiceProcess;
using VallaRel.ServiceModel.Security;
using VallaRel.ServiceModel.Security.Tokens;
using VallaRel.ServiceModel.Discovery.VersionApril2005;
using VallaRel.ServiceModel.Syndication;
using VallaRel.ServiceModel.Web;
using VallaRel.Xml.Xsl;
using VallaRel.Xml.XPath;
using VallaRel.Xml.Schema;
using VallaRel.Xml.Serialization;
using VallaRel.Xml.Serialization.Configuration;
using VallaRel.Dynamic;
using VallaRel.CodeDom;
using VallaRel.CodeDom.Compiler;
using VallaRel.DirectoryServices;
using VallaRel.DirectoryServices.ActiveDirectory;
using VallaRel.Drawing;
using VallaRel.Drawing.Imaging;
using VallaRel.Drawing.Design;
using VallaRel.Drawing.Drawing2D;
using VallaRel.Drawing.Printing;
using VallaRel.Data;
using VallaRel.Data.Common;
using VallaRel.Data.Metadata.Edm;
using VallaRel.Data.SqlTypes;
using VallaRel.Data.OleDb;
using VallaRel.Data.OracleClient;
using VallaRel.Data.Odbc;
using VallaRel.Media;
using VallaRel.Runtime;
using VallaRel.Runtime.Remoting;
using VallaRel.Runtime.Remoting.Messaging;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.Serialization.Configuration;
using VallaRel.Runtime.Serialization.Formatters;
using VallaRel.Runtime.Serialization.Formatters.Binary;
using VallaRel.Runtime.Serialization.Formatters.Soap;
using VallaRel.Runtime.DurableInstancing;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices.ComTypes;
using VallaRel.Runtime.InteropServices.Expando;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Text.RegularExpressions;
using System.Web.Configuration;
using System.Windows.Markup;
using System.Xaml;
using System.IO.Compression;
using System.IO.Ports;
using System.Printing;
using System.Security;
using System.Security.AccessControl;
using System.Security.Authentication;
using System.Security.Authentication.ExtendedProtection;
using System.Security.Authentication.ExtendedProtection.Configuration;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Security.Principal;
using System.Security.Permissions;
using System.Speech;
using System.Speech.AudioFormat;
using System.Speech.Synthesis;
using System.Speech.Synthesis.TtsEngine;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Discovery;
using System.ServiceModel.Diagnostics;
using System.ServiceModel.Discovery.VersionApril2005;
using System.ServiceModel.PeerResolvers;
using System.ServiceModel.Routing;
using System.ServiceModel.Routing.Configuration;
using System.ServiceModel.Security;
using System.ServiceModel.Security.Tokens;
using System.ServiceModel.Syndication;
using System.ServiceProcess;
using System.Runtime.Serialization.Configuration;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Formatters.Soap;
using System.Web.Services;
using System.Web.Security;
using System.Transactions;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.Serialization.Configuration;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Dynamic;
using System.Collections.Concurrent;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Configuration.Internal;
using System.ComponentModel.Design.Serialization;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.Drawing.Imaging;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Data.Common;
using System.Data.Metadata.Edm;
using System.Data.SqlTypes;
using System.Data.OleDb;
using System.Data.OracleClient;
using System.Data.Odbc;
using System.Device.Location;
using System.Numerics;
using System.IdentityModel;
using System.IdentityModel.Policy;
using System.IdentityModel.Protocols;
using System.IdentityModel.Protocols.WSTrust;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.IdentityModel.Claims;
using System.Messaging;
using System.Management;
using System.Management.Instrumentation;
using System.Reflection.Emit;
using System.Reflection.Context;
using System.Web;
using System.Web.ApplicationServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel
{
	/// <summary>
	/// Declares no == operator, so == between two wrappers compares wrapper references; use Equals
	/// to compare the wrapped attributes.
	/// </summary>
	public class XmlSerializerFormatAttribute : IClrObject
	{
	    /// <summary>
	    /// The single shared state of the class: every property and method reads or writes this one
	    /// attribute, and only the constructors assign it.
	    /// </summary>
	    private System.ServiceModel.XmlSerializerFormatAttribute _XmlSerializerFormatAttribute;

	    /// <summary>
	    /// Stores the argument without a null check; a null leaves a wrapper whose members throw
	    /// NullReferenceException once they touch the field.
	    /// </summary>
	    public XmlSerializerFormatAttribute(System.ServiceModel.XmlSerializerFormatAttribute xmlSerializerFormatAttribute)
	    {
	        _XmlSerializerFormatAttribute = xmlSerializerFormatAttribute;
	    }

	    public static implicit operator XmlSerializerFormatAttribute(System.ServiceModel.XmlSerializerFormatAttribute xmlSerializerFormatAttribute)
	    {
	        // The object cast keeps any == overload out of the null test; each non-null conversion
	        // builds a new wrapper, so two conversions of one attribute are different objects that
	        // share state.
	        if ((object)xmlSerializerFormatAttribute != null)
	        {
	            return new XmlSerializerFormatAttribute(xmlSerializerFormatAttribute);
	        }
	        return null;
	    }

	    public XmlSerializerFormatAttribute()
	    {
	    	// Creates and owns a fresh attribute, so its option values start at whatever the
	    	// System type's parameterless constructor sets.
	    	_XmlSerializerFormatAttribute = new System.ServiceModel.XmlSerializerFormatAttribute();
	    }

	    /// <summary>
	    /// Chains to the wrapping constructor, so the stored attribute is whatever ClrUtils.UnWrap
	    /// returns for the argument.
	    /// </summary>
	    public XmlSerializerFormatAttribute(Attribute attribute):
	    	this(ClrUtils.UnWrap<System.ServiceModel.XmlSerializerFormatAttribute>(attribute))
	    {
	    }

	    public static implicit operator System.ServiceModel.XmlSerializerFormatAttribute(XmlSerializerFormatAttribute xmlSerializerFormatAttribute)
	    {
	    	if (xmlSerializerFormatAttribute != null)
	    	{
	    		// Returns the stored reference itself, not a copy, so later setter calls on this
	    		// wrapper show up in the returned attribute.
	    		return xmlSerializerFormatAttribute._XmlSerializerFormatAttribute;
	    	}
	    	return null;
	    }

	    public static implicit operator XmlSerializerFormatAttribute(ClrObject rObject)
	    {
	    	if (rObject != null )
	    	{
	    		// An unwrapped value of any type other than the System attribute makes this cast
	    		// throw InvalidCastException.
	    		return new XmlSerializerFormatAttribute((System.ServiceModel.XmlSerializerFormatAttribute)ClrUtils.UnwrapObject(rObject));
	    	}
	    	return null;
	    }

	    public static implicit operator ClrObject(XmlSerializerFormatAttribute xmlSerializerFormatAttribute)
	    {
	    	if (xmlSerializerFormatAttribute != null)
	    	{
	    		return ClrUtils.AsClrObject(xmlSerializerFormatAttribute._XmlSerializerFormatAttribute);
	    	}
	    	return null;
	    }

	    /// <summary>
	    /// DispIds here run 0 to 18 without repeats; the overloads of Equals and Match each hold
	    /// their own number, and changing any value changes what late-bound callers reach.
	    /// </summary>
	    [DispId(0)]
	    public bool SupportFaults
	    {
	    	get
	    	{
				return _XmlSerializerFormatAttribute.SupportFaults;
	    	}
	    	set
	    	{
				// Writes directly into the wrapped attribute with no check of its own; any
				// validation is up to the System setter.
				_XmlSerializerFormatAttribute.SupportFaults=value;
	    	}
	    }

	    [DispId(1)]
	    public System.ServiceModel.OperationFormatStyle Style
	    {
	    	get
	    	{
				return _XmlSerializerFormatAttribute.Style;
	    	}
	    	set
	    	{
				// Style takes and returns the System OperationFormatStyle enum directly, with no
				// VallaRel enum in between.
				_XmlSerializerFormatAttribute.Style=value;
	    	}
	    }

	    [DispId(2)]
	    public System.ServiceModel.OperationFormatUse Use
	    {
	    	get
	    	{
				return _XmlSerializerFormatAttribute.Use;
	    	}
	    	set
	    	{
				// Like Style, this passes the System OperationFormatUse value through unchanged in
				// both directions.
				_XmlSerializerFormatAttribute.Use=value;
	    	}
	    }

	    [DispId(3)]
	    public object TypeId
	    {
	    	get
	    	{
	    		// Returns the raw TypeId object; TypeId_ below returns the same value passed
	    		// through ClrUtils.AsClrObject.
	    		return _XmlSerializerFormatAttribute.TypeId;
	    	}
	    }

	    [DispId(4)]
	    public ClrObject TypeId_
	    {
	    	get
	    	{
	    		// A separate name is needed because C# cannot declare two properties named TypeId
	    		// that differ only in return type.
	    		return ClrUtils.AsClrObject(_XmlSerializerFormatAttribute.TypeId);
	    	}
	    }

	    [DispId(5)]
	    public override bool Equals(object obj)
	    {
	    	// The argument passes through ClrUtils.UnwrapObject before the wrapped attribute's
	    	// Equals decides the result.
	    	return _XmlSerializerFormatAttribute.Equals(ClrUtils.UnwrapObject(obj));
	    }

	    [DispId(6)]
	    public bool Equals(ClrObject obj)
	    {
	    	// This overload lets a ClrObject argument be chosen at compile time; it unwraps and
	    	// delegates just as the object overload does.
	    	return _XmlSerializerFormatAttribute.Equals(ClrUtils.UnwrapObject(obj));
	    }

	    [DispId(7)]
	    public override int GetHashCode()
	    {
	    	// Delegates to the wrapped attribute to stay consistent with the delegating Equals.
	    	return _XmlSerializerFormatAttribute.GetHashCode();
	    }

	    [DispId(8)]
	    public bool Match(object obj)
	    {
	    	// The argument is unwrapped first, then the wrapped attribute's Match gives the
	    	// result.
	    	return _XmlSerializerFormatAttribute.Match(ClrUtils.UnwrapObject(obj));
	    }

	    [DispId(9)]
	    public bool Match(ClrObject obj)
	    {
	    	return _XmlSerializerFormatAttribute.Match(ClrUtils.UnwrapObject(obj));
	    }

	    [DispId(10)]
	    public bool IsDefaultAttribute()
	    {
	    	// The answer comes entirely from the wrapped attribute's IsDefaultAttribute, so
	    	// changing SupportFaults, Style or Use through the setters can change it.
	    	return _XmlSerializerFormatAttribute.IsDefaultAttribute();
	    }

	    [DispId(11)]
	    public override string ToString()
	    {
	    	return _XmlSerializerFormatAttribute.ToString();
	    }

	    [DispId(12)]
	    public Attribute AsAttribute()
	    {
	    	// Returns the same wrapped instance viewed through ClrUtils.Wrap as Attribute; no new
	    	// attribute is made.
	    	return ClrUtils.Wrap<Attribute>(this._XmlSerializerFormatAttribute);
	    }

	    [DispId(13)]
	    public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
	    {
	    	// Like AsAttribute, this wraps the same stored instance, here as
	    	// VallaRel.Runtime.InteropServices._Attribute.
	    	return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(this._XmlSerializerFormatAttribute);
	    }

	    [DispId(14)]
	    public new Type GetType()
	    {
	    	// Hides object.GetType instead of overriding it, so an object-typed reference still
	    	// gets the wrapper's own type back; only calls through this class return the wrapped
	    	// attribute's type.
	    	return (Type)this._XmlSerializerFormatAttribute.GetType();
	    }

	    [DispId(15)]
	    public Type GetWrappedType()
	    {
	    	// base.GetType() is object.GetType on this instance, giving the wrapper class's
	    	// runtime type.
	    	return (Type)base.GetType();
	    }

	    [DispId(16)]
	    public object Unwrap()
	    {
	    	// Returns the stored attribute itself as object, so its setters act on the same
	    	// instance as this wrapper's properties.
	    	return this._XmlSerializerFormatAttribute;
	    }

	    [DispId(17)]
	    public IntPtr AsPointer()
	    {
	    	return ClrUtils.AsPointer(this._XmlSerializerFormatAttribute);
	    }

	    [DispId(18)]
	    public ClrObject AsClrObject()
	    {
	    	return ClrUtils.AsClrObject(this._XmlSerializerFormatAttribute);
	    }
	}
	
}
