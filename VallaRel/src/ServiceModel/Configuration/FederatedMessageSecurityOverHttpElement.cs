/*
 * Exposes the federated message security settings of a WCF binding configuration to COM callers.
 * These cover the algorithm suite, issued token and key type, issuer and issuer metadata, claim
 * requirements and extra token request parameters. Every read and write forwards to one held
 * framework element. Properties typed with VallaRel classes rely on implicit conversions between
 * the framework and wrapper types, while plain values and the framework SecurityKeyType enum pass
 * through unchanged. As with the other wrappers, the implicit operators map null to null.
 * AsServiceModelConfigurationElement and the matching constructor switch between this wrapper and
 * the base element wrapper over the same instance.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
#pragma warning disable IDE1006
namespace VallaRel.ServiceModel.Configuration
{
	[Guid("cf37894f-946f-4653-8e9d-48d1ebb29c03")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ComVisible(true)]
	public class FederatedMessageSecurityOverHttpElement : IClrObject
	{
#pragma warning restore IDE1006
		/// <summary>
		/// The framework element that all the settings below are read from and written to. It is
		/// set only by the constructors and is never checked for null.
		/// </summary>
		private System.ServiceModel.Configuration.FederatedMessageSecurityOverHttpElement _FederatedMessageSecurityOverHttpElement;

		public FederatedMessageSecurityOverHttpElement(System.ServiceModel.Configuration.FederatedMessageSecurityOverHttpElement federatedMessageSecurityOverHttpElement)
		{
			_FederatedMessageSecurityOverHttpElement = federatedMessageSecurityOverHttpElement;
		}

		public FederatedMessageSecurityOverHttpElement()
		{
			// Starts from a new framework element that only this wrapper refers to.
			_FederatedMessageSecurityOverHttpElement = new System.ServiceModel.Configuration.FederatedMessageSecurityOverHttpElement();
		}

		public static implicit operator FederatedMessageSecurityOverHttpElement(System.ServiceModel.Configuration.FederatedMessageSecurityOverHttpElement federatedMessageSecurityOverHttpElement)
		{
			if (federatedMessageSecurityOverHttpElement is not null)
			{
				return new FederatedMessageSecurityOverHttpElement(federatedMessageSecurityOverHttpElement);
			}
			return null;
		}

		public static implicit operator System.ServiceModel.Configuration.FederatedMessageSecurityOverHttpElement(FederatedMessageSecurityOverHttpElement federatedMessageSecurityOverHttpElement)
		{
			return federatedMessageSecurityOverHttpElement?._FederatedMessageSecurityOverHttpElement;
		}

		public static implicit operator FederatedMessageSecurityOverHttpElement(ClrObject rObject)
		{
			// A non-null handle is unwrapped and cast to the framework element type, and the cast
			// throws InvalidCastException if the handle holds another type.
			if (!(rObject == (ClrObject)null))
			{
				return new FederatedMessageSecurityOverHttpElement((System.ServiceModel.Configuration.FederatedMessageSecurityOverHttpElement)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(FederatedMessageSecurityOverHttpElement federatedMessageSecurityOverHttpElement)
		{
			if (federatedMessageSecurityOverHttpElement is not null)
			{
				return ClrUtils.AsClrObject(federatedMessageSecurityOverHttpElement._FederatedMessageSecurityOverHttpElement);
			}
			return null;
		}

		/// <summary>
		/// Rebuilds this wrapper from a base element wrapper by extracting the framework object
		/// with ClrUtils.UnWrap; AsServiceModelConfigurationElement goes the other way.
		/// </summary>
		public FederatedMessageSecurityOverHttpElement(ServiceModelConfigurationElement servicemodelconfigurationelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.FederatedMessageSecurityOverHttpElement>(servicemodelconfigurationelement))
		{
		}

		#region Automatic Code Generation

			[DispId(0)]
				public VallaRel.ServiceModel.Security.SecurityAlgorithmSuite AlgorithmSuite
			{
				get { return _FederatedMessageSecurityOverHttpElement.AlgorithmSuite; }
				// The setter hands the VallaRel value to the framework property, so it is
				// converted back to the framework suite type on the way in.
				set { _FederatedMessageSecurityOverHttpElement.AlgorithmSuite = value; }
			}


			[DispId(1)]
				public ClaimTypeElementCollection ClaimTypeRequirements
			{
				// Read-only here: the property returns the element's claim requirement collection,
				// and there is no setter to replace it.
				get { return _FederatedMessageSecurityOverHttpElement.ClaimTypeRequirements; }
			}


			[DispId(2)]
				public bool EstablishSecurityContext
			{
				get { return _FederatedMessageSecurityOverHttpElement.EstablishSecurityContext; }
				set { _FederatedMessageSecurityOverHttpElement.EstablishSecurityContext = value; }
			}


			[DispId(3)]
				public System.IdentityModel.Tokens.SecurityKeyType IssuedKeyType
			{
				// Uses the framework SecurityKeyType enum directly, so no wrapper conversion is
				// involved in either direction.
				get { return _FederatedMessageSecurityOverHttpElement.IssuedKeyType; }
				set { _FederatedMessageSecurityOverHttpElement.IssuedKeyType = value; }
			}


			[DispId(4)]
				public string IssuedTokenType
			{
				get { return _FederatedMessageSecurityOverHttpElement.IssuedTokenType; }
				set { _FederatedMessageSecurityOverHttpElement.IssuedTokenType = value; }
			}


			[DispId(5)]
				public IssuedTokenParametersEndpointAddressElement Issuer
			{
				// Issuer and IssuerMetadata have getters only, so their settings are reached
				// through the returned element wrappers.
				get { return _FederatedMessageSecurityOverHttpElement.Issuer; }
			}


			[DispId(6)]
				public EndpointAddressElementBase IssuerMetadata
			{
				get { return _FederatedMessageSecurityOverHttpElement.IssuerMetadata; }
			}


			[DispId(7)]
				public bool NegotiateServiceCredential
			{
				get { return _FederatedMessageSecurityOverHttpElement.NegotiateServiceCredential; }
				set { _FederatedMessageSecurityOverHttpElement.NegotiateServiceCredential = value; }
			}


			[DispId(8)]
				public XmlElementElementCollection TokenRequestParameters
			{
				get { return _FederatedMessageSecurityOverHttpElement.TokenRequestParameters; }
			}


			[DispId(9)]
				public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
			{
				get { return _FederatedMessageSecurityOverHttpElement.LockAttributes; }
			}


			[DispId(10)]
				public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
			{
				get { return _FederatedMessageSecurityOverHttpElement.LockAllAttributesExcept; }
			}


			[DispId(11)]
				public VallaRel.Configuration.ConfigurationLockCollection LockElements
			{
				get { return _FederatedMessageSecurityOverHttpElement.LockElements; }
			}


			[DispId(12)]
				public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
			{
				get { return _FederatedMessageSecurityOverHttpElement.LockAllElementsExcept; }
			}


			[DispId(13)]
				public bool LockItem
			{
				get { return _FederatedMessageSecurityOverHttpElement.LockItem; }
				// The setter writes straight to the held framework element.
				set { _FederatedMessageSecurityOverHttpElement.LockItem = value; }
			}


			[DispId(14)]
				public VallaRel.Configuration.ElementInformation ElementInformation
			{
				get { return _FederatedMessageSecurityOverHttpElement.ElementInformation; }
			}


			[DispId(15)]
				public VallaRel.Configuration.Configuration CurrentConfiguration
			{
				get { return _FederatedMessageSecurityOverHttpElement.CurrentConfiguration; }
			}






			[DispId(16)]
				public bool IsReadOnly()
			{
				return _FederatedMessageSecurityOverHttpElement.IsReadOnly();
			}


			[DispId(17)]
				public override bool Equals(object compareTo)
			{
				// The argument goes through ClrUtils.UnwrapObject, and the wrapped element's
				// Equals then decides the result. GetHashCode also comes from the wrapped element.
				return _FederatedMessageSecurityOverHttpElement.Equals(ClrUtils.UnwrapObject(compareTo));
			}


			[DispId(18)]
				public bool Equals(ClrObject compareTo)
			{
				return _FederatedMessageSecurityOverHttpElement.Equals(ClrUtils.UnwrapObject(compareTo));
			}


			[DispId(19)]
				public override int GetHashCode()
			{
				return _FederatedMessageSecurityOverHttpElement.GetHashCode();
			}


			[DispId(20)]
				public override string ToString()
			{
				return _FederatedMessageSecurityOverHttpElement.ToString();
			}


		#endregion

		#region Cast Methods

			[DispId(21)]
				public ServiceModelConfigurationElement AsServiceModelConfigurationElement()
			{
				return ClrUtils.Wrap<ServiceModelConfigurationElement>(_FederatedMessageSecurityOverHttpElement);
			}
		#endregion


		#region IClrObject Methods

			[DispId(22)]
				new public Type GetType()
			{
				// Reports the wrapped framework type; GetWrappedType below reports the wrapper's
				// own type.
				return _FederatedMessageSecurityOverHttpElement.GetType();
			}


			[DispId(23)]
				public Type GetWrappedType()
			{
				return base.GetType();
			}


			[DispId(24)]
				public object Unwrap()
			{
				// Returns the held framework element itself, so edits made through it show up
				// through this wrapper.
				return _FederatedMessageSecurityOverHttpElement;
			}


			[DispId(25)]
				public VallaRel.IntPtr AsPointer()
			{
				return ClrUtils.AsPointer(_FederatedMessageSecurityOverHttpElement);
			}


			[DispId(26)]
				public ClrObject AsClrObject()
			{
				return ClrUtils.AsClrObject(_FederatedMessageSecurityOverHttpElement);
			}

		#endregion

	}
}
