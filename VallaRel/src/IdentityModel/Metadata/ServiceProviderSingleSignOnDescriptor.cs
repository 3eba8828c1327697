/*
 * Wraps a System.IdentityModel.Metadata.ServiceProviderSingleSignOnDescriptor, the service
 * provider single sign-on role in SAML metadata, behind IClrObject members with fixed COM dispatch
 * IDs. A wrapper can adopt an existing descriptor, create a new one with or without an
 * IndexedProtocolEndpointDictionary, or be taken from a SingleSignOnDescriptor wrapper;
 * AsSingleSignOnDescriptor goes the other way. The indexed endpoint dictionaries are returned by
 * cast. The other lists come back as ClrUtils wrappers over the descriptor's collections. The
 * signing flags and the other scalar properties write through to the one inner instance, which the
 * implicit operators and Unwrap also expose.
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
	public class ServiceProviderSingleSignOnDescriptor
		: IClrObject
		
	{
		/// <summary>
		/// The descriptor every member works on. It is assigned only by the constructors.
		/// </summary>
		private System.IdentityModel.Metadata.ServiceProviderSingleSignOnDescriptor _ServiceProviderSingleSignOnDescriptor;

		/// <summary>
		/// Adopts the argument with no null check. A null argument leaves the property reads to
		/// throw NullReferenceException.
		/// </summary>
		public ServiceProviderSingleSignOnDescriptor(System.IdentityModel.Metadata.ServiceProviderSingleSignOnDescriptor serviceProviderSingleSignOnDescriptor)
		{
			_ServiceProviderSingleSignOnDescriptor = serviceProviderSingleSignOnDescriptor;
		}

		public ServiceProviderSingleSignOnDescriptor()
		{
			_ServiceProviderSingleSignOnDescriptor = new System.IdentityModel.Metadata.ServiceProviderSingleSignOnDescriptor();
		}

		/// <summary>
		/// The dictionary is cast to the system IndexedProtocolEndpointDictionary and given to the
		/// system constructor, rather than using the parameterless one.
		/// </summary>
		public ServiceProviderSingleSignOnDescriptor(IndexedProtocolEndpointDictionary collection)
		{
			_ServiceProviderSingleSignOnDescriptor = new System.IdentityModel.Metadata.ServiceProviderSingleSignOnDescriptor((System.IdentityModel.Metadata.IndexedProtocolEndpointDictionary)collection);
		}

		/// <summary>
		/// Chains to the adopting constructor with the ServiceProviderSingleSignOnDescriptor that
		/// ClrUtils.UnWrap yields for the SingleSignOnDescriptor argument.
		/// </summary>
		public ServiceProviderSingleSignOnDescriptor(SingleSignOnDescriptor singlesignondescriptor)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Metadata.ServiceProviderSingleSignOnDescriptor>(singlesignondescriptor))
		{}

		public static implicit operator ServiceProviderSingleSignOnDescriptor(System.IdentityModel.Metadata.ServiceProviderSingleSignOnDescriptor serviceProviderSingleSignOnDescriptor)
		{
			if (serviceProviderSingleSignOnDescriptor != null)
			{
				return new ServiceProviderSingleSignOnDescriptor(serviceProviderSingleSignOnDescriptor);
			}

			return null;
		}
		public static implicit operator System.IdentityModel.Metadata.ServiceProviderSingleSignOnDescriptor(ServiceProviderSingleSignOnDescriptor serviceProviderSingleSignOnDescriptor)
		{
			if (serviceProviderSingleSignOnDescriptor != null)
			{
				return serviceProviderSingleSignOnDescriptor._ServiceProviderSingleSignOnDescriptor;
			}
			return null;
		}
		/// <summary>
		/// A non-null ClrObject is unwrapped and cast to the system descriptor type before a
		/// wrapper is made.
		/// </summary>
		public static implicit operator ServiceProviderSingleSignOnDescriptor(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
			{

				return new ServiceProviderSingleSignOnDescriptor((System.IdentityModel.Metadata.ServiceProviderSingleSignOnDescriptor)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(ServiceProviderSingleSignOnDescriptor serviceProviderSingleSignOnDescriptor)
		{
			if (serviceProviderSingleSignOnDescriptor != null) 
			{
				return VallaRel.Common.ClrUtils.AsClrObject(serviceProviderSingleSignOnDescriptor._ServiceProviderSingleSignOnDescriptor);
			}

			return null;
		}
		/// <summary>
		/// Returned by cast, not through ClrUtils.Wrap. There is no setter, so the constructor that
		/// takes a dictionary is the only way this wrapper supplies a different one.
		/// ArtifactResolutionServices below works the same way.
		/// </summary>
		[DispId(0)]public IndexedProtocolEndpointDictionary AssertionConsumerServices
		{
			get 
			{ 
				return (IndexedProtocolEndpointDictionary)this._ServiceProviderSingleSignOnDescriptor.AssertionConsumerServices;
			} 
		}
		/// <summary>
		/// Written straight to the inner descriptor, so another wrapper over the same descriptor
		/// sees the change. WantAssertionsSigned works the same way.
		/// </summary>
		[DispId(1)]public bool AuthenticationRequestsSigned
		{
			get 
			{ 
				return this._ServiceProviderSingleSignOnDescriptor.AuthenticationRequestsSigned;
			} 
			set
			{ 
				this._ServiceProviderSingleSignOnDescriptor.AuthenticationRequestsSigned = value;
			} 
		}
		[DispId(2)]public bool WantAssertionsSigned
		{
			get 
			{ 
				return this._ServiceProviderSingleSignOnDescriptor.WantAssertionsSigned;
			} 
			set
			{ 
				this._ServiceProviderSingleSignOnDescriptor.WantAssertionsSigned = value;
			} 
		}
		[DispId(3)]public VallaRel.Collections.Generic.GenericICollection NameIdentifierFormats
		{
			get 
			{ 
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(this._ServiceProviderSingleSignOnDescriptor.NameIdentifierFormats);
			} 
		}
		[DispId(4)]public IndexedProtocolEndpointDictionary ArtifactResolutionServices
		{
			get 
			{ 
				return (IndexedProtocolEndpointDictionary)this._ServiceProviderSingleSignOnDescriptor.ArtifactResolutionServices;
			} 
		}
		/// <summary>
		/// Wrapped as the ObjectModel GenericCollection, while NameIdentifierFormats and the other
		/// lists use GenericICollection. Each read calls ClrUtils.Wrap again.
		/// </summary>
		[DispId(5)]public VallaRel.Collections.ObjectModel.GenericCollection SingleLogoutServices
		{
			get 
			{ 
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(this._ServiceProviderSingleSignOnDescriptor.SingleLogoutServices);
			} 
		}
		[DispId(6)]public VallaRel.Collections.Generic.GenericICollection Contacts
		{
			get 
			{ 
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(this._ServiceProviderSingleSignOnDescriptor.Contacts);
			} 
		}
		/// <summary>
		/// Cast between Uri and System.Uri in both directions, so the descriptor stores the system
		/// type.
		/// </summary>
		[DispId(7)]public Uri ErrorUrl
		{
			get 
			{ 
				return (Uri)this._ServiceProviderSingleSignOnDescriptor.ErrorUrl;
			} 
			set
			{ 
				this._ServiceProviderSingleSignOnDescriptor.ErrorUrl = (System.Uri)value;
			} 
		}
		[DispId(8)]public VallaRel.Collections.Generic.GenericICollection Keys
		{
			get 
			{ 
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(this._ServiceProviderSingleSignOnDescriptor.Keys);
			} 
		}
		/// <summary>
		/// The setter casts the Organization wrapper to the system Organization before storing it
		/// on the descriptor.
		/// </summary>
		[DispId(9)]public Organization Organization
		{
			get 
			{ 
				return (Organization)this._ServiceProviderSingleSignOnDescriptor.Organization;
			} 
			set
			{ 
				this._ServiceProviderSingleSignOnDescriptor.Organization = (System.IdentityModel.Metadata.Organization)value;
			} 
		}
		[DispId(10)]public VallaRel.Collections.Generic.GenericICollection ProtocolsSupported
		{
			get 
			{ 
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(this._ServiceProviderSingleSignOnDescriptor.ProtocolsSupported);
			} 
		}
		[DispId(11)]public System.DateTime ValidUntil
		{
			get 
			{ 
				return this._ServiceProviderSingleSignOnDescriptor.ValidUntil;
			} 
			set
			{ 
				this._ServiceProviderSingleSignOnDescriptor.ValidUntil = value;
			} 
		}
		[DispId(12)]public override string ToString()
		{
			return this._ServiceProviderSingleSignOnDescriptor.ToString();
		}
		/// <summary>
		/// obj is unwrapped before comparing, so the inner descriptor's Equals decides whether a
		/// wrapper or raw descriptor matches.
		/// </summary>
		[DispId(13)]public override bool Equals(object obj)
		{
			return this._ServiceProviderSingleSignOnDescriptor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(14)]public bool Equals(ClrObject obj)
		{
			return this._ServiceProviderSingleSignOnDescriptor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(15)]public override int GetHashCode()
		{
			return this._ServiceProviderSingleSignOnDescriptor.GetHashCode();
		}
		/// <summary>
		/// Wraps this same inner descriptor as a SingleSignOnDescriptor. Handing that result to the
		/// SingleSignOnDescriptor constructor above leads back to a wrapper of this type.
		/// </summary>
		[DispId(16)]public SingleSignOnDescriptor AsSingleSignOnDescriptor()
		{
			return VallaRel.Common.ClrUtils.Wrap<SingleSignOnDescriptor>(_ServiceProviderSingleSignOnDescriptor);
		}
		/// <summary>
		/// Reports the inner descriptor's type. GetWrappedType returns base.GetType(), the runtime
		/// type of this wrapper.
		/// </summary>
		[DispId(17)]public new Type GetType()
		{
			return (Type)_ServiceProviderSingleSignOnDescriptor.GetType();
		}
		[DispId(18)]public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		/// <summary>
		/// Returns the inner descriptor itself, not a copy.
		/// </summary>
		[DispId(19)]public object Unwrap()
		{
			return _ServiceProviderSingleSignOnDescriptor;
		}
		[DispId(20)]public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_ServiceProviderSingleSignOnDescriptor);
		}
		[DispId(21)]public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ServiceProviderSingleSignOnDescriptor);
		}

	}
}
