/*
 * Wraps a framework EncryptedSecurityTokenHandler for late-bound COM callers. The handler sits in
 * one private field, and the properties and methods forward to it. Implicit operators convert
 * between the wrapper, the framework type and ClrObject. Readers, writers, tokens, clauses and
 * node lists of this library's types go straight to the framework methods, and string arrays and
 * read-only collections come back as StringArray or through ClrUtils.Wrap. Configuration and
 * KeyInfoSerializer are the only settable properties, and both are stored on the framework
 * handler, so changes made through one wrapper show through any other wrapper of the same handler.
 */
using System;
using System.Xml;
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
using System.Configuration;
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
using VallaRel.IdentityModel.Selectors;
using VallaRel.Xml;
using VallaRel.IdentityModel.Configuration;
using VallaRel.ServiceModel;
using VallaRel.Collections.ObjectModel;
namespace VallaRel.IdentityModel.Tokens
{
	public class EncryptedSecurityTokenHandler: IClrObject
	{
#region "Constructor region"
		/// <summary>
		/// Adopts the given framework handler as is, without a null check; a null argument leaves a
		/// wrapper whose members throw NullReferenceException.
		/// </summary>
		public EncryptedSecurityTokenHandler(System.IdentityModel.Tokens.EncryptedSecurityTokenHandler encryptedSecurityTokenHandler)
		{
			_EncryptedSecurityTokenHandler = encryptedSecurityTokenHandler;
		}
		public EncryptedSecurityTokenHandler()
		{
			// Creates a fresh framework handler and configures nothing on it, so Configuration and
			// KeyInfoSerializer keep whatever the framework handler starts with until their
			// setters run.
			_EncryptedSecurityTokenHandler = new System.IdentityModel.Tokens.EncryptedSecurityTokenHandler();
		}
		/// <summary>
		/// Chains to the adopting constructor with the object ClrUtils.UnWrap takes from a
		/// SecurityTokenHandler wrapper, typed as the encrypted handler; this reverses
		/// AsSecurityTokenHandler.
		/// </summary>
		public EncryptedSecurityTokenHandler(SecurityTokenHandler securitytokenhandler):this(ClrUtils.UnWrap<System.IdentityModel.Tokens.EncryptedSecurityTokenHandler>(securitytokenhandler))
		{
		}
		/// <summary>
		/// Each conversion maps null to null and gives a non-null framework handler a fresh
		/// wrapper, so compare results with Equals rather than by reference.
		/// </summary>
		public static implicit operator EncryptedSecurityTokenHandler(System.IdentityModel.Tokens.EncryptedSecurityTokenHandler encryptedSecurityTokenHandler)
		{
			if(encryptedSecurityTokenHandler != null)
				return new EncryptedSecurityTokenHandler(encryptedSecurityTokenHandler);
			else
				return null;
		}
		public static implicit operator System.IdentityModel.Tokens.EncryptedSecurityTokenHandler(EncryptedSecurityTokenHandler encryptedSecurityTokenHandler)
		{
			if(encryptedSecurityTokenHandler != null)
				return encryptedSecurityTokenHandler._EncryptedSecurityTokenHandler;
			else
				return null;
		}
		public static implicit operator EncryptedSecurityTokenHandler(ClrObject rObject)
		{
			if(rObject != null)
				return new EncryptedSecurityTokenHandler((System.IdentityModel.Tokens.EncryptedSecurityTokenHandler)ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}
		public static implicit operator ClrObject(EncryptedSecurityTokenHandler encryptedSecurityTokenHandler)
		{
			if(encryptedSecurityTokenHandler != null)
				return ClrUtils.AsClrObject(encryptedSecurityTokenHandler._EncryptedSecurityTokenHandler);
			else
				return null;
		}
#endregion
#region "Private fields"
		/// <summary>
		/// Set only in constructors and read by every forwarding member; Unwrap, AsPointer and
		/// AsClrObject expose it to outside callers.
		/// </summary>
		private System.IdentityModel.Tokens.EncryptedSecurityTokenHandler _EncryptedSecurityTokenHandler;
#endregion
#region "Public Functions and Properties"
		/// <summary>
        /// Gets a bool indicating if this instance can write security tokens.
        /// </summary>
		[DispIdAttribute(0)]
		public bool CanWriteToken
		{
			get
			{
					// Read from the framework handler on every access; nothing here caches it.
					return _EncryptedSecurityTokenHandler.CanWriteToken;
			}
		}
		/// <summary>
        /// Get/Sets the SecurityTokenSerialzer for KeyInfo serialization/deserialization.
        /// </summary>
		[DispIdAttribute(1)]
		public SecurityTokenSerializer KeyInfoSerializer
		{
			get
			{
					return _EncryptedSecurityTokenHandler.KeyInfoSerializer;
			}
			set
			{
					// Stored on the framework handler itself, not in this wrapper, so other
					// wrappers of the same handler see the new serializer.
					_EncryptedSecurityTokenHandler.KeyInfoSerializer = value;
			}
		}
		/// <summary>
        /// Gets the type of the token handled by this instance.
        /// </summary>
		[DispIdAttribute(2)]
		public Type TokenType
		{
			get
			{
					return _EncryptedSecurityTokenHandler.TokenType;
			}
		}
		[DispIdAttribute(3)]
		public bool CanValidateToken
		{
			get
			{
					return _EncryptedSecurityTokenHandler.CanValidateToken;
			}
		}
		/// <summary>
        /// Get/Sets the configuration object.
        /// </summary>
		[DispIdAttribute(4)]
		public SecurityTokenHandlerConfiguration Configuration
		{
			get
			{
					return _EncryptedSecurityTokenHandler.Configuration;
			}
			set
			{
					// Stored on the framework handler, like KeyInfoSerializer, and shared by every
					// wrapper of that handler.
					_EncryptedSecurityTokenHandler.Configuration = value;
			}
		}
		/// <summary>
        /// Gets the SecurityTokenHandlerCollection this Handler was added to, if any.
        /// </summary>
		[DispIdAttribute(5)]
		public SecurityTokenHandlerCollection ContainingCollection
		{
			get
			{
					// Read-only here, because this wrapper exposes no way to set it.
					return _EncryptedSecurityTokenHandler.ContainingCollection;
			}
		}
		/// <summary>
		/// Dispatch IDs run from 0 in declaration order and are unique in the class; late-bound
		/// callers address members by number, so renumbering or inserting a member changes which
		/// one existing callers reach.
		/// </summary>
		[DispIdAttribute(6)]
		public bool CanReadKeyIdentifierClause(VallaRel.Xml.XmlReader reader)
		{
			// This library's XmlReader is passed where the framework expects a System.Xml reader,
			// so it must convert to one; the same holds for every reader and writer parameter
			// below.
			return _EncryptedSecurityTokenHandler.CanReadKeyIdentifierClause(reader);
		}
		[DispIdAttribute(7)]
		public bool CanReadToken(VallaRel.Xml.XmlReader reader)
		{
			return _EncryptedSecurityTokenHandler.CanReadToken(reader);
		}
		[DispIdAttribute(8)]
		public SecurityToken ReadToken(VallaRel.Xml.XmlReader reader)
		{
			// Nothing here calls CanReadToken before reading, so a caller who wants that check
			// must make it first.
			return _EncryptedSecurityTokenHandler.ReadToken(reader);
		}
		[DispIdAttribute(9)]
		public SecurityKeyIdentifierClause ReadKeyIdentifierClause(VallaRel.Xml.XmlReader reader)
		{
			return _EncryptedSecurityTokenHandler.ReadKeyIdentifierClause(reader);
		}
		[DispIdAttribute(10)]
		public StringArray GetTokenTypeIdentifiers()
		{
			// The framework's string array becomes a StringArray on return.
			return _EncryptedSecurityTokenHandler.GetTokenTypeIdentifiers();
		}
		[DispIdAttribute(11)]
		public void WriteToken(VallaRel.Xml.XmlWriter writer,SecurityToken token)
		{
			// Writes the token into the given writer; the string-returning WriteToken overload
			// below forwards to the framework's other form.
			_EncryptedSecurityTokenHandler.WriteToken(writer,token);
		}
		[DispIdAttribute(12)]
		public bool CanReadToken(string tokenString)
		{
			return _EncryptedSecurityTokenHandler.CanReadToken(tokenString);
		}
		[DispIdAttribute(13)]
		public SecurityToken ReadToken(VallaRel.Xml.XmlReader reader,SecurityTokenResolver tokenResolver)
		{
			// Same as ReadToken(reader), with a token resolver also handed to the framework.
			return _EncryptedSecurityTokenHandler.ReadToken(reader,tokenResolver);
		}
		[DispIdAttribute(14)]
		public SecurityToken ReadToken(string tokenString)
		{
			// The string-based CanReadToken and ReadToken pair forward the text unchanged,
			// matching the reader-based pair above.
			return _EncryptedSecurityTokenHandler.ReadToken(tokenString);
		}
		[DispIdAttribute(15)]
		public string WriteToken(SecurityToken token)
		{
			return _EncryptedSecurityTokenHandler.WriteToken(token);
		}
		[DispIdAttribute(16)]
		public bool CanWriteKeyIdentifierClause(SecurityKeyIdentifierClause securityKeyIdentifierClause)
		{
			return _EncryptedSecurityTokenHandler.CanWriteKeyIdentifierClause(securityKeyIdentifierClause);
		}
		[DispIdAttribute(17)]
		public void WriteKeyIdentifierClause(VallaRel.Xml.XmlWriter writer,SecurityKeyIdentifierClause securityKeyIdentifierClause)
		{
			_EncryptedSecurityTokenHandler.WriteKeyIdentifierClause(writer,securityKeyIdentifierClause);
		}
		[DispIdAttribute(18)]
		public SecurityToken CreateToken(SecurityTokenDescriptor tokenDescriptor)
		{
			return _EncryptedSecurityTokenHandler.CreateToken(tokenDescriptor);
		}
		[DispIdAttribute(19)]
		public SecurityKeyIdentifierClause CreateSecurityTokenReference(SecurityToken token,bool attached)
		{
			// The attached flag is forwarded unchanged, and the framework clause returned converts
			// to this library's type.
			return _EncryptedSecurityTokenHandler.CreateSecurityTokenReference(token,attached);
		}
		[DispIdAttribute(20)]
		public GenericReadOnlyCollection ValidateToken(SecurityToken token)
		{
			// The framework returns a read-only collection of identities, which comes back through
			// ClrUtils.Wrap as a GenericReadOnlyCollection.
			return ClrUtils.Wrap<GenericReadOnlyCollection>(_EncryptedSecurityTokenHandler.ValidateToken(token));
		}
		[DispIdAttribute(21)]
		public void LoadCustomConfiguration(VallaRel.Xml.XmlNodeList nodelist)
		{
			// This library's node list is passed where the framework expects
			// System.Xml.XmlNodeList, so it must convert to one.
			_EncryptedSecurityTokenHandler.LoadCustomConfiguration(nodelist);
		}
		[DispIdAttribute(22)]
		public override string ToString()
		{
			return _EncryptedSecurityTokenHandler.ToString();
		}
		[DispIdAttribute(23)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so wrappers compare by their framework handlers;
			// GetHashCode forwards as well, keeping hashes consistent.
			return _EncryptedSecurityTokenHandler.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispIdAttribute(24)]
		public bool Equals(ClrObject obj)
		{
			return _EncryptedSecurityTokenHandler.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispIdAttribute(25)]
		public override int GetHashCode()
		{
			return _EncryptedSecurityTokenHandler.GetHashCode();
		}
		[DispIdAttribute(26)]
		public SecurityTokenHandler AsSecurityTokenHandler()
		{
			// Passes the held handler to ClrUtils.Wrap for the SecurityTokenHandler base view; the
			// constructor taking a SecurityTokenHandler reverses it.
			return ClrUtils.Wrap<SecurityTokenHandler>(_EncryptedSecurityTokenHandler);
		}
		[DispIdAttribute(27)]
		public ICustomIdentityConfiguration AsICustomIdentityConfiguration()
		{
			// Same wrap, as the ICustomIdentityConfiguration interface that framework token
			// handlers implement, which is where LoadCustomConfiguration comes from.
			return ClrUtils.Wrap<ICustomIdentityConfiguration>(_EncryptedSecurityTokenHandler);
		}
		[DispIdAttribute(28)]
		public Type GetType()
		{
			// Hides object.GetType without the new keyword; only calls through this class's type
			// get the framework type, and calls through object report the wrapper's type.
			return _EncryptedSecurityTokenHandler.GetType();
		}
		[DispIdAttribute(29)]
		public Type GetWrappedType()
		{
			// base.GetType is object.GetType, so this reports the wrapper's own type, not the
			// framework handler's.
			return base.GetType();
		}
		[DispIdAttribute(30)]
		public object Unwrap()
		{
			// Returns the same reference that the implicit conversion to the framework type
			// yields.
			return _EncryptedSecurityTokenHandler;
		}
		[DispIdAttribute(31)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_EncryptedSecurityTokenHandler);
		}
		[DispIdAttribute(32)]
		public ClrObject AsClrObject()
		{
			// Goes through the same ClrUtils.AsClrObject call as the implicit conversion to
			// ClrObject.
			return ClrUtils.AsClrObject(_EncryptedSecurityTokenHandler);
		}
#endregion
	}
}
