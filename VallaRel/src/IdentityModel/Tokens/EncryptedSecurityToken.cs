/*
 * Wraps a framework EncryptedSecurityToken for late-bound COM callers. The token sits in a private
 * field, the properties and methods forward to it, and implicit operators convert between the
 * wrapper, the framework type and ClrObject. The framework's generic methods can't be called
 * directly when the type argument arrives as a runtime Type. Those calls therefore go by name
 * through a ClrObject view of the token, which _instance builds on first use and then reuses.
 * Results of framework types come back through casts or ClrUtils.Wrap into this library's types.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Security;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Activities;
using System.ServiceModel.Activities.Tracking;
using System.ServiceModel.Activities.Description;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Diagnostics;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Security.Tokens;
using System.Management.Instrumentation;
using System.Net.Cache;
using System.Net.NetworkInformation;
using System.Security.Authentication;
using System.Security.Authentication.ExtendedProtection;
using System.Security.Authentication.ExtendedProtection.Configuration;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Security.Policy;
using System.Security.Principal;
using System.Security.RightsManagement;
using System.Configuration.Assemblies;
using System.IO.Compression;
using System.IO.Ports;
using System.IO.Pipes;
using System.Printing;
using System.Reflection.Emit;
using System.Resources;
using System.Runtime.Versioning;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Activation;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Runtime.Remoting.Channels.Ipc;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Metadata;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Runtime.Remoting.Proxies;
using System.Timers;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using VallaRel.Common;
using VallaRel.Globalization;
using VallaRel.Xml;
using VallaRel.ServiceModel;
using VallaRel.ServiceModel.Activation;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Configuration;
using VallaRel.ServiceModel.Description;
using VallaRel.ServiceModel.Dispatcher;
using VallaRel.Management.Instrumentation;
using VallaRel.Net;
using VallaRel.Net.Cache;
using VallaRel.Net.NetworkInformation;
using VallaRel.Security.Authentication;
using VallaRel.Security.Authentication.ExtendedProtection;
using VallaRel.Security.Authentication.ExtendedProtection.Configuration;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Cryptography.Xml;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Security.Policy;
using VallaRel.Security.Principal;
using VallaRel.Configuration;
using VallaRel.Collections;
using VallaRel.Collections.Specialized;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.ComponentModel;
using VallaRel.Data;
using VallaRel.Globalization;
using VallaRel.IO;
using VallaRel.IO.Ports;
using VallaRel.IO.Pipes;
using VallaRel.Printing;
using VallaRel.Reflection;
using VallaRel.Reflection.Emit;
using VallaRel.Runtime.Versioning;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.Remoting;
using VallaRel.Runtime.Remoting.Activation;
using VallaRel.Runtime.Remoting.Channels;
using VallaRel.Runtime.Remoting.Channels.Http;
using VallaRel.Runtime.Remoting.Channels.Ipc;
using VallaRel.Runtime.Remoting.Channels.Tcp;
using VallaRel.Runtime.Remoting.Lifetime;
using VallaRel.Runtime.Remoting.Messaging;
using VallaRel.Runtime.Remoting.Metadata;
using VallaRel.Runtime.Remoting.Metadata.W3cXsd2001;
using VallaRel.Runtime.Remoting.Proxies;
using VallaRel.Text.RegularExpressions;
using VallaRel.Threading;
using VallaRel.Timers;
using VallaRel.Windows.Forms;
using VallaRel.Drawing;
using VallaRel.Drawing.Drawing2D;
using VallaRel.Drawing.Imaging;
using VallaRel.Drawing.Text;
using VallaRel.IO;
using VallaRel.Collections.ObjectModel;
namespace VallaRel.IdentityModel.Tokens
{
	public class EncryptedSecurityToken: IClrObject
	{
#region "Constructor region"
		/// <summary>
		/// Adopts the given framework token as is, without a null check; a null argument leaves a
		/// wrapper whose members throw NullReferenceException.
		/// </summary>
		public EncryptedSecurityToken(System.IdentityModel.Tokens.EncryptedSecurityToken encryptedSecurityToken)
		{
			_EncryptedSecurityToken = encryptedSecurityToken;
		}
		public EncryptedSecurityToken(SecurityToken token,EncryptingCredentials encryptingCredentials)
		{
			// Builds a new framework token pairing the given token with the credentials that
			// encrypt it; both arguments are this library's types passed where framework types are
			// expected, so they must convert to them.
			_EncryptedSecurityToken = new System.IdentityModel.Tokens.EncryptedSecurityToken(token,encryptingCredentials);
		}
		/// <summary>
		/// Chains to the adopting constructor with the object ClrUtils.UnWrap takes from a
		/// SecurityToken wrapper, typed as the encrypted token; this reverses AsSecurityToken.
		/// </summary>
		public EncryptedSecurityToken(SecurityToken securitytoken):this(ClrUtils.UnWrap<System.IdentityModel.Tokens.EncryptedSecurityToken>(securitytoken))
		{
		}
		/// <summary>
		/// Each conversion maps null to null and gives a non-null framework object a fresh wrapper,
		/// so equality between results must go through Equals.
		/// </summary>
		public static implicit operator EncryptedSecurityToken(System.IdentityModel.Tokens.EncryptedSecurityToken encryptedSecurityToken)
		{
			if(encryptedSecurityToken != null)
				return new EncryptedSecurityToken(encryptedSecurityToken);
			else
				return null;
		}
		public static implicit operator System.IdentityModel.Tokens.EncryptedSecurityToken(EncryptedSecurityToken encryptedSecurityToken)
		{
			if(encryptedSecurityToken != null)
				return encryptedSecurityToken._EncryptedSecurityToken;
			else
				return null;
		}
		public static implicit operator EncryptedSecurityToken(ClrObject rObject)
		{
			if(rObject != null)
				return new EncryptedSecurityToken((System.IdentityModel.Tokens.EncryptedSecurityToken)ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}
		public static implicit operator ClrObject(EncryptedSecurityToken encryptedSecurityToken)
		{
			if(encryptedSecurityToken != null)
				return ClrUtils.AsClrObject(encryptedSecurityToken._EncryptedSecurityToken);
			else
				return null;
		}
		/// <summary>
		/// Built lazily from AsClrObject on first access and then reused; the held token is set
		/// only in constructors, so the cached view always refers to it. Only the generic-method
		/// forwards below read it.
		/// </summary>
		internal ClrObject _instance
		{
			get
			{
				if(_Instance == null)
					_Instance = AsClrObject();
				return _Instance;
			}
		}
#endregion
#region "Private fields"
		private System.IdentityModel.Tokens.EncryptedSecurityToken _EncryptedSecurityToken;
		/// <summary>
		/// Null until _instance first runs; nothing else assigns it.
		/// </summary>
		private ClrObject _Instance;
#endregion
#region "Public Functions and Properties"
		/// <summary>
		/// Dispatch IDs run from 0 in declaration order and are unique in the class; late-bound
		/// callers address members by number, so renumbering changes what existing callers reach.
		/// </summary>
		[DispIdAttribute(0)]
		public EncryptingCredentials EncryptingCredentials
		{
			get
			{
					return (EncryptingCredentials)_EncryptedSecurityToken.EncryptingCredentials;
			}
		}
		[DispIdAttribute(1)]
		public string Id
		{
			get
			{
					return _EncryptedSecurityToken.Id;
			}
		}
		[DispIdAttribute(2)]
		public GenericReadOnlyCollection SecurityKeys
		{
			get
			{
					// The framework's read-only key collection comes back through ClrUtils.Wrap as
					// a GenericReadOnlyCollection, whose signature carries no element type.
					return ClrUtils.Wrap<GenericReadOnlyCollection>(_EncryptedSecurityToken.SecurityKeys);
			}
		}
		[DispIdAttribute(3)]
		public SecurityToken Token
		{
			get
			{
					// The framework returns the inner token as its own type, and the cast converts
					// it to this library's SecurityToken.
					return (SecurityToken)_EncryptedSecurityToken.Token;
			}
		}
		[DispIdAttribute(4)]
		public System.DateTime ValidFrom
		{
			get
			{
					return _EncryptedSecurityToken.ValidFrom;
			}
		}
		[DispIdAttribute(5)]
		public System.DateTime ValidTo
		{
			get
			{
					return _EncryptedSecurityToken.ValidTo;
			}
		}
		[DispIdAttribute(6)]
		public bool CanCreateKeyIdentifierClause(Type T)
		{
			// ClrUtils.CreateTypeArray(T) makes a one-element type array, and InvokeGenericMethod
			// calls the generic method of that name with it; passing a clause type X yields what
			// CanCreateKeyIdentifierClause<X>() returns on the token.
			return _instance.InvokeGenericMethod<bool>("CanCreateKeyIdentifierClause",ClrUtils.CreateTypeArray(T));
		}
		[DispIdAttribute(7)]
		public object CreateKeyIdentifierClause(Type T)
		{
			// Same generic invocation, with the result returned as a plain object.
			return _instance.InvokeGenericMethod<object>("CreateKeyIdentifierClause",ClrUtils.CreateTypeArray(T));
		}
		[DispIdAttribute(8)]
		public ClrObject CreateKeyIdentifierClause_(Type T)
		{
			// Same generic call, but through the InvokeGenericMethod overload with one more
			// argument, given here as null, and a ClrObject result; the trailing underscore is
			// needed because C# can't overload on return type alone.
			return _instance.InvokeGenericMethod<ClrObject>("CreateKeyIdentifierClause",ClrUtils.CreateTypeArray(T), null);
		}
		[DispIdAttribute(9)]
		public bool MatchesKeyIdentifierClause(SecurityKeyIdentifierClause keyIdentifierClause)
		{
			return _EncryptedSecurityToken.MatchesKeyIdentifierClause(keyIdentifierClause);
		}
		[DispIdAttribute(10)]
		public SecurityKey ResolveKeyIdentifierClause(SecurityKeyIdentifierClause keyIdentifierClause)
		{
			// The clause argument is this library's type passed where the framework expects its
			// own clause type, so it must convert.
			return _EncryptedSecurityToken.ResolveKeyIdentifierClause(keyIdentifierClause);
		}
		[DispIdAttribute(11)]
		public override string ToString()
		{
			return _EncryptedSecurityToken.ToString();
		}
		[DispIdAttribute(12)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so wrappers compare by their framework objects;
			// GetHashCode forwards too, so equal wrappers hash alike.
			return _EncryptedSecurityToken.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispIdAttribute(13)]
		public bool Equals(ClrObject obj)
		{
			return _EncryptedSecurityToken.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispIdAttribute(14)]
		public override int GetHashCode()
		{
			return _EncryptedSecurityToken.GetHashCode();
		}
		[DispIdAttribute(15)]
		public SecurityToken AsSecurityToken()
		{
			// Passes the held token to ClrUtils.Wrap for the SecurityToken view; the constructor
			// taking a SecurityToken goes the other way.
			return ClrUtils.Wrap<SecurityToken>(_EncryptedSecurityToken);
		}
		[DispIdAttribute(16)]
		public Type GetType()
		{
			// Hides object.GetType without the new keyword; only calls through this class's type
			// get the framework type, and calls through object still report the wrapper's type.
			return _EncryptedSecurityToken.GetType();
		}
		[DispIdAttribute(17)]
		public Type GetWrappedType()
		{
			// base.GetType is object.GetType, so this reports the wrapper's own type, not the
			// framework type.
			return base.GetType();
		}
		[DispIdAttribute(18)]
		public object Unwrap()
		{
			return _EncryptedSecurityToken;
		}
		[DispIdAttribute(19)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_EncryptedSecurityToken);
		}
		[DispIdAttribute(20)]
		public ClrObject AsClrObject()
		{
			// _instance caches the first result of this call, while each direct call makes a new
			// ClrUtils.AsClrObject call.
			return ClrUtils.AsClrObject(_EncryptedSecurityToken);
		}
#endregion
	}
}
