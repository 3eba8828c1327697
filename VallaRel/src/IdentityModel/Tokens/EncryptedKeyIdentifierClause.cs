/*
 * Wraps a framework EncryptedKeyIdentifierClause so late-bound COM callers can reach it through
 * numbered dispatch IDs. The framework object sits in one private field, and the properties and
 * methods forward to it. A wrapper either builds a new framework clause from the given key data or
 * adopts an existing framework object. The implicit operators convert in both directions between
 * this wrapper, the framework type and ClrObject, mapping null to null. Arguments of this
 * library's types go straight to the framework, and results come back through casts or
 * ClrUtils.Wrap into this library's types.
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
using VallaRel.IdentityModel.Selectors;
namespace VallaRel.IdentityModel.Tokens
{
	/// <summary>
	/// The field set by a constructor is the only state; nothing reassigns it afterwards, so every
	/// member acts on the same framework object for the wrapper's whole life.
	/// </summary>
	public class EncryptedKeyIdentifierClause: IClrObject
	{
#region "Constructor region"
		/// <summary>
		/// Adopts the given framework object as is, without a copy or a null check; a null argument
		/// leaves a wrapper whose members throw NullReferenceException when they dereference the
		/// field.
		/// </summary>
		public EncryptedKeyIdentifierClause(System.IdentityModel.Tokens.EncryptedKeyIdentifierClause encryptedKeyIdentifierClause)
		{
			_EncryptedKeyIdentifierClause = encryptedKeyIdentifierClause;
		}
		public EncryptedKeyIdentifierClause(ByteArray encryptedKey,string encryptionMethod)
		{
			// The ByteArray is passed where the framework constructor expects its own byte array,
			// so it must convert to that type; the method name string goes through unchanged.
			_EncryptedKeyIdentifierClause = new System.IdentityModel.Tokens.EncryptedKeyIdentifierClause(encryptedKey,encryptionMethod);
		}
		/// <summary>
		/// The longer overloads add, in order, the identifier of the encrypting key, a carried key
		/// name, and a derivation nonce with its length; each maps one to one onto the framework
		/// constructor with the same parameter list.
		/// </summary>
		public EncryptedKeyIdentifierClause(ByteArray encryptedKey,string encryptionMethod,SecurityKeyIdentifier encryptingKeyIdentifier)
		{
			_EncryptedKeyIdentifierClause = new System.IdentityModel.Tokens.EncryptedKeyIdentifierClause(encryptedKey,encryptionMethod,encryptingKeyIdentifier);
		}
		public EncryptedKeyIdentifierClause(ByteArray encryptedKey,string encryptionMethod,SecurityKeyIdentifier encryptingKeyIdentifier,string carriedKeyName)
		{
			_EncryptedKeyIdentifierClause = new System.IdentityModel.Tokens.EncryptedKeyIdentifierClause(encryptedKey,encryptionMethod,encryptingKeyIdentifier,carriedKeyName);
		}
		public EncryptedKeyIdentifierClause(ByteArray encryptedKey,string encryptionMethod,SecurityKeyIdentifier encryptingKeyIdentifier,string carriedKeyName,ByteArray derivationNonce,int derivationLength)
		{
			// The nonce and length are forwarded unchanged, so any checks on them are left to the
			// framework constructor.
			_EncryptedKeyIdentifierClause = new System.IdentityModel.Tokens.EncryptedKeyIdentifierClause(encryptedKey,encryptionMethod,encryptingKeyIdentifier,carriedKeyName,derivationNonce,derivationLength);
		}
		/// <summary>
		/// Chains to the adopting constructor with the object ClrUtils.UnWrap extracts from a
		/// BinaryKeyIdentifierClause wrapper, typed as the encrypted clause; this reopens a
		/// base-type view as this derived wrapper and reverses AsBinaryKeyIdentifierClause.
		/// </summary>
		public EncryptedKeyIdentifierClause(BinaryKeyIdentifierClause binarykeyidentifierclause):this(ClrUtils.UnWrap<System.IdentityModel.Tokens.EncryptedKeyIdentifierClause>(binarykeyidentifierclause))
		{
		}
		/// <summary>
		/// A non-null framework object gets a new wrapper on every conversion, so two conversions
		/// of the same object are different references; compare them with Equals, which compares
		/// the wrapped objects.
		/// </summary>
		public static implicit operator EncryptedKeyIdentifierClause(System.IdentityModel.Tokens.EncryptedKeyIdentifierClause encryptedKeyIdentifierClause)
		{
			if(encryptedKeyIdentifierClause != null)
				return new EncryptedKeyIdentifierClause(encryptedKeyIdentifierClause);
			else
				return null;
		}
		/// <summary>
		/// Returns the held framework object itself, not a copy, so a change such as setting Id
		/// through either reference shows through the other.
		/// </summary>
		public static implicit operator System.IdentityModel.Tokens.EncryptedKeyIdentifierClause(EncryptedKeyIdentifierClause encryptedKeyIdentifierClause)
		{
			if(encryptedKeyIdentifierClause != null)
				return encryptedKeyIdentifierClause._EncryptedKeyIdentifierClause;
			else
				return null;
		}
		public static implicit operator EncryptedKeyIdentifierClause(ClrObject rObject)
		{
			if(rObject != null)
				return new EncryptedKeyIdentifierClause((System.IdentityModel.Tokens.EncryptedKeyIdentifierClause)ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}
		public static implicit operator ClrObject(EncryptedKeyIdentifierClause encryptedKeyIdentifierClause)
		{
			if(encryptedKeyIdentifierClause != null)
				return ClrUtils.AsClrObject(encryptedKeyIdentifierClause._EncryptedKeyIdentifierClause);
			else
				return null;
		}
#endregion
#region "Private fields"
		private System.IdentityModel.Tokens.EncryptedKeyIdentifierClause _EncryptedKeyIdentifierClause;
#endregion
#region "Public Functions and Properties"
		/// <summary>
		/// Dispatch IDs number the members from 0 in declaration order and are unique within the
		/// class; late-bound callers address members by these numbers, so inserting or renumbering
		/// a member changes which one existing callers reach.
		/// </summary>
		[DispIdAttribute(0)]
		public string CarriedKeyName
		{
			get
			{
					return _EncryptedKeyIdentifierClause.CarriedKeyName;
			}
		}
		[DispIdAttribute(1)]
		public SecurityKeyIdentifier EncryptingKeyIdentifier
		{
			get
			{
					// The framework returns its own key identifier type, and the cast turns it
					// into this library's SecurityKeyIdentifier.
					return (SecurityKeyIdentifier)_EncryptedKeyIdentifierClause.EncryptingKeyIdentifier;
			}
		}
		[DispIdAttribute(2)]
		public string EncryptionMethod
		{
			get
			{
					return _EncryptedKeyIdentifierClause.EncryptionMethod;
			}
		}
		[DispIdAttribute(3)]
		public bool CanCreateKey
		{
			get
			{
					return _EncryptedKeyIdentifierClause.CanCreateKey;
			}
		}
		[DispIdAttribute(4)]
		public string ClauseType
		{
			get
			{
					return _EncryptedKeyIdentifierClause.ClauseType;
			}
		}
		[DispIdAttribute(5)]
		public string Id
		{
			get
			{
					return _EncryptedKeyIdentifierClause.Id;
			}
			set
			{
					// Writes straight through to the framework object, so the new Id is visible to
					// every holder of that object, including other wrappers around it.
					_EncryptedKeyIdentifierClause.Id = value;
			}
		}
		[DispIdAttribute(6)]
		public int DerivationLength
		{
			get
			{
					return _EncryptedKeyIdentifierClause.DerivationLength;
			}
		}
		[DispIdAttribute(7)]
		public bool Matches(SecurityKeyIdentifierClause keyIdentifierClause)
		{
			return _EncryptedKeyIdentifierClause.Matches(keyIdentifierClause);
		}
		[DispIdAttribute(8)]
		public bool Matches(ByteArray encryptedKey,string encryptionMethod,string carriedKeyName)
		{
			return _EncryptedKeyIdentifierClause.Matches(encryptedKey,encryptionMethod,carriedKeyName);
		}
		[DispIdAttribute(9)]
		public ByteArray GetEncryptedKey()
		{
			return _EncryptedKeyIdentifierClause.GetEncryptedKey();
		}
		[DispIdAttribute(10)]
		public override string ToString()
		{
			return _EncryptedKeyIdentifierClause.ToString();
		}
		[DispIdAttribute(11)]
		public ByteArray GetBuffer()
		{
			return _EncryptedKeyIdentifierClause.GetBuffer();
		}
		[DispIdAttribute(12)]
		public bool Matches(ByteArray data)
		{
			return _EncryptedKeyIdentifierClause.Matches(data);
		}
		[DispIdAttribute(13)]
		public bool Matches(ByteArray data,int offset)
		{
			// The offset is forwarded unchanged, and the ByteArray must convert to the framework
			// byte array; range checks are left to the framework method.
			return _EncryptedKeyIdentifierClause.Matches(data,offset);
		}
		[DispIdAttribute(14)]
		public SecurityKey CreateKey()
		{
			return _EncryptedKeyIdentifierClause.CreateKey();
		}
		[DispIdAttribute(15)]
		public ByteArray GetDerivationNonce()
		{
			return _EncryptedKeyIdentifierClause.GetDerivationNonce();
		}
		[DispIdAttribute(16)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so passing another wrapper compares the two
			// framework objects rather than the wrappers; GetHashCode also forwards, keeping hash
			// codes consistent with this equality.
			return _EncryptedKeyIdentifierClause.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispIdAttribute(17)]
		public bool Equals(ClrObject obj)
		{
			return _EncryptedKeyIdentifierClause.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispIdAttribute(18)]
		public override int GetHashCode()
		{
			return _EncryptedKeyIdentifierClause.GetHashCode();
		}
		[DispIdAttribute(19)]
		public BinaryKeyIdentifierClause AsBinaryKeyIdentifierClause()
		{
			// Passes the held object to ClrUtils.Wrap for a BinaryKeyIdentifierClause, the
			// base-type view; the constructor that takes a BinaryKeyIdentifierClause goes the
			// other way.
			return ClrUtils.Wrap<BinaryKeyIdentifierClause>(_EncryptedKeyIdentifierClause);
		}
		[DispIdAttribute(20)]
		public Type GetType()
		{
			// Hides object.GetType without the new keyword, so only calls made through this
			// class's type get the framework type; calls through object or an interface still
			// report the wrapper's own type.
			return _EncryptedKeyIdentifierClause.GetType();
		}
		[DispIdAttribute(21)]
		public Type GetWrappedType()
		{
			// base.GetType is object.GetType, so this reports the wrapper's own runtime type, not
			// the framework type that GetType above returns.
			return base.GetType();
		}
		[DispIdAttribute(22)]
		public object Unwrap()
		{
			// Returns the same reference that the implicit conversion to the framework type
			// yields.
			return _EncryptedKeyIdentifierClause;
		}
		[DispIdAttribute(23)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_EncryptedKeyIdentifierClause);
		}
		[DispIdAttribute(24)]
		public ClrObject AsClrObject()
		{
			// Goes through the same ClrUtils.AsClrObject call as the implicit conversion to
			// ClrObject.
			return ClrUtils.AsClrObject(_EncryptedKeyIdentifierClause);
		}
#endregion
	}
}
