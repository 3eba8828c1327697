/*
 * Exposes a WCF FederatedMessageSecurityOverHttp through a thin wrapper whose members carry
 * DispIds for late-bound callers. The single field holds the WCF object, which is either passed in
 * or created with its defaults. Every property and method reads, writes or calls straight through
 * to that object. Implicit conversions let the wrapper stand in for the WCF type or a ClrObject in
 * either direction, with null mapping to null. Properties whose values are themselves wrapped
 * types cast between the wrapper and WCF forms on each get and set.
 */
using System;
using System.IdentityModel.Tokens;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using System.ServiceModel.Security.Tokens;
using System.ServiceModel.Dispatcher;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Security;

namespace VallaRel.ServiceModel
{
    public class FederatedMessageSecurityOverHttp : IClrObject
    {
        /// <summary>
        /// The wrapped WCF object; every member reads or changes this instance, so the wrapper
        /// keeps no settings of its own.
        /// </summary>
        private System.ServiceModel.FederatedMessageSecurityOverHttp _FederatedMessageSecurityOverHttp;

        public FederatedMessageSecurityOverHttp(System.ServiceModel.FederatedMessageSecurityOverHttp federatedMessageSecurityOverHttp) 
        {
            _FederatedMessageSecurityOverHttp = federatedMessageSecurityOverHttp;
        }

        /// <summary>
        /// Creates a fresh WCF instance, so all settings start at WCF's own defaults.
        /// </summary>
        public FederatedMessageSecurityOverHttp() 
        {
            _FederatedMessageSecurityOverHttp = new System.ServiceModel.FederatedMessageSecurityOverHttp();
        }

        /// <summary>
        /// Lets a WCF value be used where the wrapper is expected; null maps to null rather than to
        /// a wrapper around null.
        /// </summary>
        public static implicit operator FederatedMessageSecurityOverHttp(System.ServiceModel.FederatedMessageSecurityOverHttp federatedMessageSecurityOverHttp)
        {
            if (federatedMessageSecurityOverHttp != null)
            {
                return new FederatedMessageSecurityOverHttp(federatedMessageSecurityOverHttp);
            }
            return null;
        }

        public static implicit operator System.ServiceModel.FederatedMessageSecurityOverHttp(FederatedMessageSecurityOverHttp federatedMessageSecurityOverHttp)
        {
            if (federatedMessageSecurityOverHttp != null)
            {
                // Hands back the same wrapped instance, so changes made through either the wrapper
                // or the WCF object are seen by the other.
                return federatedMessageSecurityOverHttp._FederatedMessageSecurityOverHttp;
            }
            return null;
        }

        public static implicit operator FederatedMessageSecurityOverHttp(ClrObject rObject)
        {
            // Parses as (rObject == null) == false; the unwrapped value is cast to the WCF type,
            // so a ClrObject holding any other type throws InvalidCastException.
            if (rObject == null == false)
            {
                return new FederatedMessageSecurityOverHttp
                    ((System.ServiceModel.FederatedMessageSecurityOverHttp)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(FederatedMessageSecurityOverHttp federatedMessageSecurityOverHttp)
        {
            if (federatedMessageSecurityOverHttp != null)
            {
                // Builds the ClrObject from the WCF instance, not from this wrapper.
                return ClrUtils.AsClrObject(federatedMessageSecurityOverHttp._FederatedMessageSecurityOverHttp);
            }

            return null;
        }

        [DispId(0)]
        public bool NegotiateServiceCredential
        {
            get
            {
                return _FederatedMessageSecurityOverHttp.NegotiateServiceCredential;
            }
            set
            {
                _FederatedMessageSecurityOverHttp.NegotiateServiceCredential = value;
            }
        }
        [DispId(1)]
        public VallaRel.ServiceModel.Security.SecurityAlgorithmSuite AlgorithmSuite
        {
            get
            {
                // Cast to the wrapper type on read and back to the WCF type on write, so the value
                // stored on the WCF object is of the WCF type.
                return (VallaRel.ServiceModel.Security.SecurityAlgorithmSuite)_FederatedMessageSecurityOverHttp.AlgorithmSuite;
            }
            set
            {
                _FederatedMessageSecurityOverHttp.AlgorithmSuite = (System.ServiceModel.Security.SecurityAlgorithmSuite)value;
            }
        }
        [DispId(2)]
        public bool EstablishSecurityContext
        {
            get
            {
                return _FederatedMessageSecurityOverHttp.EstablishSecurityContext;
            }
            set
            {
                _FederatedMessageSecurityOverHttp.EstablishSecurityContext = value;
            }
        }
        [DispId(3)]
        public EndpointAddress IssuerAddress
        {
            get
            {
                // Uses the same cast-on-read, cast-on-write pattern as AlgorithmSuite;
                // IssuerMetadataAddress and IssuerBinding below do likewise.
                return (EndpointAddress)_FederatedMessageSecurityOverHttp.IssuerAddress;
            }
            set
            {
                _FederatedMessageSecurityOverHttp.IssuerAddress = (System.ServiceModel.EndpointAddress)value;
            }
        }
        [DispId(4)]
        public EndpointAddress IssuerMetadataAddress
        {
            get
            {
                return (EndpointAddress)_FederatedMessageSecurityOverHttp.IssuerMetadataAddress;
            }
            set
            {
                _FederatedMessageSecurityOverHttp.IssuerMetadataAddress = (System.ServiceModel.EndpointAddress)value;
            }
        }
        [DispId(5)]
        public VallaRel.ServiceModel.Channels.Binding IssuerBinding
        {
            get
            {
                return (VallaRel.ServiceModel.Channels.Binding)_FederatedMessageSecurityOverHttp.IssuerBinding;
            }
            set
            {
                _FederatedMessageSecurityOverHttp.IssuerBinding = (System.ServiceModel.Channels.Binding)value;
            }
        }
        [DispId(6)]
        public string IssuedTokenType
        {
            get
            {
                return _FederatedMessageSecurityOverHttp.IssuedTokenType;
            }
            set
            {
                _FederatedMessageSecurityOverHttp.IssuedTokenType = value;
            }
        }
        [DispId(7)]
        public SecurityKeyType IssuedKeyType
        {
            get
            {
                return _FederatedMessageSecurityOverHttp.IssuedKeyType;
            }
            set
            {
                _FederatedMessageSecurityOverHttp.IssuedKeyType = value;
            }
        }
        [DispId(8)]
        public GenericCollection ClaimTypeRequirements
        {
            get
            {
                // No setter: this collection cannot be replaced through the wrapper, only reached
                // through what ClrUtils.Wrap returns for the WCF object's collection.
                return ClrUtils.Wrap<GenericCollection>
                    (_FederatedMessageSecurityOverHttp.ClaimTypeRequirements);
            }
        }
        [DispId(9)]
        public GenericCollection TokenRequestParameters
        {
            get
            {
                return ClrUtils.Wrap<GenericCollection>
                    (_FederatedMessageSecurityOverHttp.TokenRequestParameters);
            }
        }

        [DispId(10)]
        public bool ShouldSerializeAlgorithmSuite(){
            // The ShouldSerialize methods follow the .NET convention of reporting whether a
            // property differs from its default and so needs writing out; each returns the WCF
            // object's own answer.
            return _FederatedMessageSecurityOverHttp.ShouldSerializeAlgorithmSuite();
        }


        [DispId(11)]
        public bool ShouldSerializeClaimTypeRequirements(){
            return _FederatedMessageSecurityOverHttp.ShouldSerializeClaimTypeRequirements();
        }

        [DispId(12)]
        public bool ShouldSerializeNegotiateServiceCredential() {
            return _FederatedMessageSecurityOverHttp.ShouldSerializeNegotiateServiceCredential();
        }

        [DispId(13)]
        public bool ShouldSerializeEstablishSecurityContext() {
            return _FederatedMessageSecurityOverHttp.ShouldSerializeEstablishSecurityContext();
        }

        [DispId(14)]
        public bool ShouldSerializeIssuedKeyType() {
            return _FederatedMessageSecurityOverHttp.ShouldSerializeIssuedKeyType();
        }

        [DispId(15)]
        public bool ShouldSerializeTokenRequestParameters() {
            return _FederatedMessageSecurityOverHttp.ShouldSerializeTokenRequestParameters();
        }


        [DispId(16)]
        public override string ToString()
        {
            return _FederatedMessageSecurityOverHttp.ToString();
        }

        [DispId(17)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so when it unwraps to a WCF object the comparison
            // is made between WCF objects rather than against the wrapper.
            return _FederatedMessageSecurityOverHttp.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(18)]
        public bool Equals(ClrObject obj)
        {
            return _FederatedMessageSecurityOverHttp.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(19)]
        public override int GetHashCode()
        {
            // Delegates to the same object as Equals, so hash codes agree with equality.
            return _FederatedMessageSecurityOverHttp.GetHashCode();
        }

        [DispId(20)]
        public new Type GetType()
        {
            // Reports the wrapped WCF type; GetWrappedType gives this wrapper's own type instead.
            return _FederatedMessageSecurityOverHttp.GetType();
        }
        [DispId(21)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(22)]
        public new object Unwrap()
        {
            // Returns the wrapped WCF instance itself, the same object the implicit conversion to
            // the WCF type gives.
            return _FederatedMessageSecurityOverHttp;
        }
        [DispId(23)]
        public new IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_FederatedMessageSecurityOverHttp);
        }
        [DispId(24)]
        public new ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_FederatedMessageSecurityOverHttp);
        }
    }
}
