/*
 * Wraps a System.IdentityModel.Metadata.SecurityTokenServiceDescriptor behind IClrObject members
 * with fixed COM dispatch IDs. A wrapper can be built around a new descriptor, around an existing
 * one, or from a WebServiceDescriptor wrapper; AsWebServiceDescriptor gives the reverse view of
 * the same object. Implicit operators convert to and from the system type and ClrObject, and map
 * null to null. The endpoint lists, the claim and token type lists, scopes, contacts, keys and
 * protocols have getters only. They return ClrUtils wrappers over the descriptor's own
 * collections, so they are filled in place rather than assigned. Strings, the URL, the
 * organization and the expiry write straight through to the single inner instance.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IdentityModel;
using System.IdentityModel.Claims;
using System.IdentityModel.Metadata;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.Runtime.InteropServices;
using System.Security.Cryptography.Xml;
using System.ServiceModel;
using System.ServiceModel.Security.Tokens;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.IdentityModel.Metadata
{
	public class SecurityTokenServiceDescriptor
		: IClrObject
		
	{
		/// <summary>
		/// The descriptor that every member reads and writes. It is assigned only by the
		/// constructors.
		/// </summary>
		private System.IdentityModel.Metadata.SecurityTokenServiceDescriptor _SecurityTokenServiceDescriptor;

		/// <summary>
		/// Adopts the argument as it is, with no null check and no copy.
		/// </summary>
		public SecurityTokenServiceDescriptor(System.IdentityModel.Metadata.SecurityTokenServiceDescriptor securityTokenServiceDescriptor)
		{
			_SecurityTokenServiceDescriptor = securityTokenServiceDescriptor;
		}

		/// <summary>
		/// Creates a new system descriptor that only this wrapper holds until it is handed out
		/// through a conversion or Unwrap.
		/// </summary>
		public SecurityTokenServiceDescriptor()
		{
			_SecurityTokenServiceDescriptor = new System.IdentityModel.Metadata.SecurityTokenServiceDescriptor();
		}

		/// <summary>
		/// Chains to the adopting constructor with the SecurityTokenServiceDescriptor that
		/// ClrUtils.UnWrap yields for the argument. The new wrapper therefore does not build a
		/// descriptor of its own.
		/// </summary>
		public SecurityTokenServiceDescriptor(WebServiceDescriptor webservicedescriptor)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Metadata.SecurityTokenServiceDescriptor>(webservicedescriptor))
		{}

		public static implicit operator SecurityTokenServiceDescriptor(System.IdentityModel.Metadata.SecurityTokenServiceDescriptor securityTokenServiceDescriptor)
		{
			if (securityTokenServiceDescriptor != null)
			{
				return new SecurityTokenServiceDescriptor(securityTokenServiceDescriptor);
			}

			return null;
		}
		public static implicit operator System.IdentityModel.Metadata.SecurityTokenServiceDescriptor(SecurityTokenServiceDescriptor securityTokenServiceDescriptor)
		{
			if (securityTokenServiceDescriptor != null)
			{
				return securityTokenServiceDescriptor._SecurityTokenServiceDescriptor;
			}
			return null;
		}
		/// <summary>
		/// Unwraps a non-null ClrObject and casts the result to the system descriptor type before
		/// wrapping it.
		/// </summary>
		public static implicit operator SecurityTokenServiceDescriptor(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
			{

				return new SecurityTokenServiceDescriptor((System.IdentityModel.Metadata.SecurityTokenServiceDescriptor)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(SecurityTokenServiceDescriptor securityTokenServiceDescriptor)
		{
			if (securityTokenServiceDescriptor != null) 
			{
				return VallaRel.Common.ClrUtils.AsClrObject(securityTokenServiceDescriptor._SecurityTokenServiceDescriptor);
			}

			return null;
		}
		/// <summary>
		/// Wrapped as the ObjectModel GenericCollection, unlike the interface-typed lists further
		/// down. Each read calls ClrUtils.Wrap on the inner list again.
		/// </summary>
		[DispId(0)]public VallaRel.Collections.ObjectModel.GenericCollection SecurityTokenServiceEndpoints
		{
			get 
			{ 
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(this._SecurityTokenServiceDescriptor.SecurityTokenServiceEndpoints);
			} 
		}
		[DispId(1)]public VallaRel.Collections.ObjectModel.GenericCollection PassiveRequestorEndpoints
		{
			get 
			{ 
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(this._SecurityTokenServiceDescriptor.PassiveRequestorEndpoints);
			} 
		}
		[DispId(2)]public VallaRel.Collections.Generic.GenericICollection ClaimTypesOffered
		{
			get 
			{ 
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(this._SecurityTokenServiceDescriptor.ClaimTypesOffered);
			} 
		}
		[DispId(3)]public VallaRel.Collections.Generic.GenericICollection ClaimTypesRequested
		{
			get 
			{ 
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(this._SecurityTokenServiceDescriptor.ClaimTypesRequested);
			} 
		}
		/// <summary>
		/// ServiceDescription and ServiceDisplayName are plain strings passed straight to and from
		/// the inner descriptor.
		/// </summary>
		[DispId(4)]public string ServiceDescription
		{
			get 
			{ 
				return this._SecurityTokenServiceDescriptor.ServiceDescription;
			} 
			set
			{ 
				this._SecurityTokenServiceDescriptor.ServiceDescription = value;
			} 
		}
		[DispId(5)]public string ServiceDisplayName
		{
			get 
			{ 
				return this._SecurityTokenServiceDescriptor.ServiceDisplayName;
			} 
			set
			{ 
				this._SecurityTokenServiceDescriptor.ServiceDisplayName = value;
			} 
		}
		/// <summary>
		/// TargetScopes and TokenTypesOffered, like the other list properties, have no setter.
		/// Callers can only change them through the returned wrapper.
		/// </summary>
		[DispId(6)]public VallaRel.Collections.Generic.GenericICollection TargetScopes
		{
			get 
			{ 
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(this._SecurityTokenServiceDescriptor.TargetScopes);
			} 
		}
		[DispId(7)]public VallaRel.Collections.Generic.GenericICollection TokenTypesOffered
		{
			get 
			{ 
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(this._SecurityTokenServiceDescriptor.TokenTypesOffered);
			} 
		}
		[DispId(8)]public VallaRel.Collections.Generic.GenericICollection Contacts
		{
			get 
			{ 
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(this._SecurityTokenServiceDescriptor.Contacts);
			} 
		}
		/// <summary>
		/// Converted by cast in both directions, so the descriptor stores a System.Uri.
		/// </summary>
		[DispId(9)]public Uri ErrorUrl
		{
			get 
			{ 
				return (Uri)this._SecurityTokenServiceDescriptor.ErrorUrl;
			} 
			set
			{ 
				this._SecurityTokenServiceDescriptor.ErrorUrl = (System.Uri)value;
			} 
		}
		[DispId(10)]public VallaRel.Collections.Generic.GenericICollection Keys
		{
			get 
			{ 
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(this._SecurityTokenServiceDescriptor.Keys);
			} 
		}
		/// <summary>
		/// The getter and setter cast between the Organization wrapper and the system Organization,
		/// so the descriptor always holds the system type.
		/// </summary>
		[DispId(11)]public Organization Organization
		{
			get 
			{ 
				return (Organization)this._SecurityTokenServiceDescriptor.Organization;
			} 
			set
			{ 
				this._SecurityTokenServiceDescriptor.Organization = (System.IdentityModel.Metadata.Organization)value;
			} 
		}
		[DispId(12)]public VallaRel.Collections.Generic.GenericICollection ProtocolsSupported
		{
			get 
			{ 
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(this._SecurityTokenServiceDescriptor.ProtocolsSupported);
			} 
		}
		/// <summary>
		/// DateTime is a value type, so it passes through without conversion.
		/// </summary>
		[DispId(13)]public System.DateTime ValidUntil
		{
			get 
			{ 
				return this._SecurityTokenServiceDescriptor.ValidUntil;
			} 
			set
			{ 
				this._SecurityTokenServiceDescriptor.ValidUntil = value;
			} 
		}
		[DispId(14)]public override string ToString()
		{
			return this._SecurityTokenServiceDescriptor.ToString();
		}
		/// <summary>
		/// obj is unwrapped first, so the inner descriptor's Equals decides. GetHashCode also comes
		/// from the inner descriptor, which keeps the two in step.
		/// </summary>
		[DispId(15)]public override bool Equals(object obj)
		{
			return this._SecurityTokenServiceDescriptor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(16)]public bool Equals(ClrObject obj)
		{
			return this._SecurityTokenServiceDescriptor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(17)]public override int GetHashCode()
		{
			return this._SecurityTokenServiceDescriptor.GetHashCode();
		}
		/// <summary>
		/// Wraps the same inner descriptor as a WebServiceDescriptor. Passing that result to the
		/// WebServiceDescriptor constructor above leads back to this type.
		/// </summary>
		[DispId(18)]public WebServiceDescriptor AsWebServiceDescriptor()
		{
			return VallaRel.Common.ClrUtils.Wrap<WebServiceDescriptor>(_SecurityTokenServiceDescriptor);
		}
		/// <summary>
		/// Hides object.GetType and reports the inner descriptor's type. GetWrappedType returns the
		/// wrapper's own runtime type.
		/// </summary>
		[DispId(19)]public new Type GetType()
		{
			return (Type)_SecurityTokenServiceDescriptor.GetType();
		}
		[DispId(20)]public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		/// <summary>
		/// Hands out the inner descriptor itself, so changes made through it show in this wrapper.
		/// </summary>
		[DispId(21)]public object Unwrap()
		{
			return _SecurityTokenServiceDescriptor;
		}
		[DispId(22)]public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_SecurityTokenServiceDescriptor);
		}
		[DispId(23)]public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_SecurityTokenServiceDescriptor);
		}

	}
}
