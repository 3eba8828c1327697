/*
 * Wraps a System.ServiceModel.X509CertificateEndpointIdentity in a VallaRel object whose public
 * members carry DispId numbers, so late-bound callers reach the identity through this class. A
 * wrapper is built either around an existing identity or by creating a new one from VallaRel
 * certificate wrappers, which are cast to their System types first. Implicit conversions carry
 * values between the wrapper, the wrapped identity and ClrObject, turning null into null. Every
 * member then delegates to the one stored identity, and the two properties cast their results back
 * to VallaRel wrapper types.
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
	/// Holds exactly one wrapped identity and declares no == operator, so == between two wrappers
	/// compares wrapper references, never the wrapped identities.
	/// </summary>
	public class X509CertificateEndpointIdentity : IClrObject
	{
	    /// <summary>
	    /// Every member reads this field, and only the constructors assign it; the class gives no
	    /// way to replace the identity afterwards.
	    /// </summary>
	    private System.ServiceModel.X509CertificateEndpointIdentity _X509CertificateEndpointIdentity;

	    /// <summary>
	    /// The argument is stored as given, with no null check, so a null here leaves a wrapper
	    /// whose delegating members throw NullReferenceException when called.
	    /// </summary>
	    public X509CertificateEndpointIdentity(System.ServiceModel.X509CertificateEndpointIdentity x509CertificateEndpointIdentity)
	    {
	        _X509CertificateEndpointIdentity = x509CertificateEndpointIdentity;
	    }

	    public static implicit operator X509CertificateEndpointIdentity(System.ServiceModel.X509CertificateEndpointIdentity x509CertificateEndpointIdentity)
	    {
	        // The cast to object makes this a plain reference test that no == overload on the
	        // System type can change; a fresh wrapper is made on each conversion, so converting
	        // the same identity twice gives two distinct wrappers.
	        if ((object)x509CertificateEndpointIdentity != null)
	        {
	            return new X509CertificateEndpointIdentity(x509CertificateEndpointIdentity);
	        }
	        return null;
	    }

	    /// <summary>
	    /// The VallaRel certificate is cast to the System X509Certificate2 before a new identity is
	    /// built, so the wrapper owns an identity that no other object holds at creation.
	    /// </summary>
	    public X509CertificateEndpointIdentity(VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 certificate)
	    {
	    	_X509CertificateEndpointIdentity = new System.ServiceModel.X509CertificateEndpointIdentity((System.Security.Cryptography.X509Certificates.X509Certificate2)certificate);
	    }

	    /// <summary>
	    /// Both arguments are cast to their System types first; the primary certificate and the
	    /// supporting collection then go unchanged to the System constructor.
	    /// </summary>
	    public X509CertificateEndpointIdentity(VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 primaryCertificate, VallaRel.Security.Cryptography.X509Certificates.X509Certificate2Collection supportingCertificates)
	    {
	    	_X509CertificateEndpointIdentity = new System.ServiceModel.X509CertificateEndpointIdentity((System.Security.Cryptography.X509Certificates.X509Certificate2)primaryCertificate, (System.Security.Cryptography.X509Certificates.X509Certificate2Collection)supportingCertificates);
	    }

	    /// <summary>
	    /// Chains to the wrapping constructor, so the field ends up holding whatever
	    /// ClrUtils.UnWrap returns for the given identity.
	    /// </summary>
	    public X509CertificateEndpointIdentity(EndpointIdentity endpointidentity):
	    	this(ClrUtils.UnWrap<System.ServiceModel.X509CertificateEndpointIdentity>(endpointidentity))
	    {
	    }

	    public static implicit operator System.ServiceModel.X509CertificateEndpointIdentity(X509CertificateEndpointIdentity x509CertificateEndpointIdentity)
	    {
	    	// Returns the stored reference itself rather than a new object, so changes made
	    	// through the result are seen by this wrapper too.
	    	if (x509CertificateEndpointIdentity != null)
	    	{
	    		return x509CertificateEndpointIdentity._X509CertificateEndpointIdentity;
	    	}
	    	return null;
	    }

	    public static implicit operator X509CertificateEndpointIdentity(ClrObject rObject)
	    {
	    	if (rObject != null )
	    	{
	    		// If the unwrapped value is not a System X509CertificateEndpointIdentity, this
	    		// cast throws InvalidCastException instead of returning null.
	    		return new X509CertificateEndpointIdentity((System.ServiceModel.X509CertificateEndpointIdentity)ClrUtils.UnwrapObject(rObject));
	    	}
	    	return null;
	    }

	    public static implicit operator ClrObject(X509CertificateEndpointIdentity x509CertificateEndpointIdentity)
	    {
	    	if (x509CertificateEndpointIdentity != null)
	    	{
	    		// Goes through the same ClrUtils.AsClrObject call as the AsClrObject method, so
	    		// both routes give the same kind of result for a wrapper.
	    		return ClrUtils.AsClrObject(x509CertificateEndpointIdentity._X509CertificateEndpointIdentity);
	    	}
	    	return null;
	    }

	    /// <summary>
	    /// DispId values in this class run 0 to 11 with none repeated; renumbering or reusing one
	    /// changes which member a late-bound caller reaches by that number.
	    /// </summary>
	    [DispId(0)]
	    public VallaRel.Security.Cryptography.X509Certificates.X509Certificate2Collection Certificates
	    {
	    	get
	    	{
	    		// The System collection is read from the wrapped identity on each access and cast
	    		// to the VallaRel collection type.
	    		return (VallaRel.Security.Cryptography.X509Certificates.X509Certificate2Collection)_X509CertificateEndpointIdentity.Certificates;
	    	}
	    }

	    [DispId(1)]
	    public VallaRel.IdentityModel.Claims.Claim IdentityClaim
	    {
	    	get
	    	{
	    		// Like Certificates, this reads the claim from the wrapped identity on each access
	    		// and casts it to the VallaRel Claim type.
	    		return (VallaRel.IdentityModel.Claims.Claim)_X509CertificateEndpointIdentity.IdentityClaim;
	    	}
	    }

	    [DispId(2)]
	    public override bool Equals(object obj)
	    {
	    	// The argument goes through ClrUtils.UnwrapObject first, so the result is whatever the
	    	// wrapped identity's own Equals says about the unwrapped value.
	    	return _X509CertificateEndpointIdentity.Equals(ClrUtils.UnwrapObject(obj));
	    }

	    [DispId(3)]
	    public bool Equals(ClrObject obj)
	    {
	    	return _X509CertificateEndpointIdentity.Equals(ClrUtils.UnwrapObject(obj));
	    }

	    [DispId(4)]
	    public override int GetHashCode()
	    {
	    	// Delegates to the wrapped identity so the hash stays consistent with Equals, which
	    	// also delegates.
	    	return _X509CertificateEndpointIdentity.GetHashCode();
	    }

	    [DispId(5)]
	    public override string ToString()
	    {
	    	return _X509CertificateEndpointIdentity.ToString();
	    }

	    [DispId(6)]
	    public EndpointIdentity AsEndpointIdentity()
	    {
	    	return ClrUtils.Wrap<EndpointIdentity>(this._X509CertificateEndpointIdentity);
	    }

	    /// <summary>
	    /// This hides object.GetType rather than overriding it, so it runs only when the call goes
	    /// through this class's type; through an object-typed reference the wrapper's own runtime
	    /// type comes back instead.
	    /// </summary>
	    [DispId(7)]
	    public new Type GetType()
	    {
	    	return (Type)this._X509CertificateEndpointIdentity.GetType();
	    }

	    [DispId(8)]
	    public Type GetWrappedType()
	    {
	    	// base.GetType() here is object.GetType on this wrapper, so the result is the wrapper
	    	// class's runtime type, not that of the wrapped identity.
	    	return (Type)base.GetType();
	    }

	    [DispId(9)]
	    public object Unwrap()
	    {
	    	// Returns the stored identity itself, typed as object.
	    	return this._X509CertificateEndpointIdentity;
	    }

	    [DispId(10)]
	    public IntPtr AsPointer()
	    {
	    	return ClrUtils.AsPointer(this._X509CertificateEndpointIdentity);
	    }

	    [DispId(11)]
	    public ClrObject AsClrObject()
	    {
	    	return ClrUtils.AsClrObject(this._X509CertificateEndpointIdentity);
	    }
	}
	
}
