/*
 * Wraps a System.ServiceModel.RsaEndpointIdentity so it can be handled as an IClrObject,
 * forwarding every member to the one wrapped instance held in a private field. An instance either
 * adopts an existing System identity or builds a new one from a public key string, a certificate
 * or a claim. Implicit operators convert to and from the System type and ClrObject, and each of
 * them maps null to null. Equality, hashing and ToString defer to the wrapped identity. The As...
 * methods hand that identity out as a pointer, a ClrObject or an EndpointIdentity wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.IO;
using VallaRel.Text;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Web;
using VallaRel.Web.Caching;
using VallaRel.Globalization;
using VallaRel.Configuration;
using VallaRel.Drawing.Printing;
using VallaRel.Web.UI;

namespace VallaRel.ServiceModel
{
    public class RsaEndpointIdentity : IClrObject
    {
        /// <summary>
        /// The only state in the class; only the constructors assign it, and every other member
        /// reads it.
        /// </summary>
        private System.ServiceModel.RsaEndpointIdentity _RsaEndpointIdentity;
        public RsaEndpointIdentity(System.ServiceModel.RsaEndpointIdentity rsaEndpointIdentity)
        {
            _RsaEndpointIdentity = rsaEndpointIdentity;
        }

        public RsaEndpointIdentity(string publicKey)
        {
            _RsaEndpointIdentity = new System.ServiceModel.RsaEndpointIdentity(publicKey);
        }

        public RsaEndpointIdentity(VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 certificate)
        {
            _RsaEndpointIdentity = new System.ServiceModel.RsaEndpointIdentity((System.Security.Cryptography.X509Certificates.X509Certificate2)certificate);
        }

        public RsaEndpointIdentity(VallaRel.IdentityModel.Claims.Claim identity)
        {
            _RsaEndpointIdentity = new System.ServiceModel.RsaEndpointIdentity((System.IdentityModel.Claims.Claim)identity);
        }

        /// <summary>
        /// Adopts whatever ClrUtils.UnWrap returns for the base-type wrapper, going through the
        /// wrapping constructor instead of creating a new System identity; AsEndpointIdentity goes
        /// the opposite way.
        /// </summary>
        public RsaEndpointIdentity(EndpointIdentity endpointidentity)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.RsaEndpointIdentity>(endpointidentity))
        {
        }

        public static implicit operator RsaEndpointIdentity(System.ServiceModel.RsaEndpointIdentity rsaEndpointIdentity)
        {
            if ((rsaEndpointIdentity != null))
            {
                return new RsaEndpointIdentity(rsaEndpointIdentity);
            }

            return null;
        }

        public static implicit operator System.ServiceModel.RsaEndpointIdentity(RsaEndpointIdentity rsaEndpointIdentity)
        {
            if ((rsaEndpointIdentity != null))
            {
                return rsaEndpointIdentity._RsaEndpointIdentity;
            }

            return null;
        }

        /// <summary>
        /// Builds a new wrapper on every call; if the ClrObject holds something other than an
        /// RsaEndpointIdentity, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator RsaEndpointIdentity(ClrObject rObject)
        {
            if ((rObject != null))
            {
                return new RsaEndpointIdentity(((System.ServiceModel.RsaEndpointIdentity)VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
            }

            return null;
        }

        public static implicit operator ClrObject(RsaEndpointIdentity rsaEndpointIdentity)
        {
            if ((rsaEndpointIdentity != null))
            {
                return VallaRel.Common.ClrUtils.AsClrObject(rsaEndpointIdentity._RsaEndpointIdentity);
            }

            return null;
        }

        [DispId(0)]
        public VallaRel.IdentityModel.Claims.Claim IdentityClaim
        {
            get
            {
                return (VallaRel.IdentityModel.Claims.Claim)_RsaEndpointIdentity.IdentityClaim;
            }
        }

        /// <summary>
        /// Compares the wrapped identity with what UnwrapObject yields for obj, so the result
        /// follows the System type's Equals rather than wrapper references; GetHashCode below
        /// forwards the same way, and the two must be kept in step.
        /// </summary>
        [DispId(1)]
        public override bool Equals(object obj)
        {
            return _RsaEndpointIdentity.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _RsaEndpointIdentity.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public override int GetHashCode()
        {
            return _RsaEndpointIdentity.GetHashCode();
        }

        [DispId(4)]
        public override string ToString()
        {
            return _RsaEndpointIdentity.ToString();
        }

        [DispId(5)]
        public EndpointIdentity AsEndpointIdentity()
        {
            return VallaRel.Common.ClrUtils.Wrap<EndpointIdentity>(_RsaEndpointIdentity);
        }

        /// <summary>
        /// Reports the wrapped identity's type, and hides object.GetType only for callers that use
        /// this wrapper's static type; a call through an object reference still reports the
        /// wrapper's type.
        /// </summary>
        [DispId(6)]
        public new Type GetType()
        {
            return (Type)_RsaEndpointIdentity.GetType();
        }

        /// <summary>
        /// Returns the wrapper's own runtime type, the reverse of GetType above, because
        /// object.GetType is not virtual and base reaches it directly.
        /// </summary>
        [DispId(7)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(8)]
        public object Unwrap()
        {
            return _RsaEndpointIdentity;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_RsaEndpointIdentity);
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_RsaEndpointIdentity);
        }
    }
}
