using System;
using System.ServiceModel.Security;
using System.IdentityModel.Policy;
using VallaRel.IdentityModel.Selectors;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Security
{
    /// <summary>
    /// Contains a collection of EndpointIdentity objects and represents the extended endpoint identities across various channel layers of Windows Communication Foundation (WCF).
    /// </summary>
    public class IEndpointIdentityProvider : IClrObject
    {
        /// <summary>
        /// This holds the framework interface reference, so the wrapper works with any class that
        /// implements it.
        /// </summary>
        private System.ServiceModel.Security.IEndpointIdentityProvider _IEndpointIdentityProvider;

        /// <summary>
        /// Contains a collection of EndpointIdentity objects and represents the extended endpoint identities across various channel layers of Windows Communication Foundation (WCF).
        /// </summary>
        /// <param name="iEndpointIdentityProvider">The original object.</param>
        public IEndpointIdentityProvider(System.ServiceModel.Security.IEndpointIdentityProvider iEndpointIdentityProvider)
        {
            _IEndpointIdentityProvider = iEndpointIdentityProvider;
        }

        /// <summary>
        /// This gives assembly-internal code the framework interface without going through Unwrap
        /// and an object cast.
        /// </summary>
        internal System.ServiceModel.Security.IEndpointIdentityProvider AsObject
        {
            get { return _IEndpointIdentityProvider; }
        }
        /// <summary>
        /// Returns the identity of the Windows Communication Foundation (WCF) endpoint provider itself as requested by the token negotiation provider to secure the message exchange.
        /// </summary>
        /// <param name="tokenRequirement">The SecurityTokenRequirement of the requested token.</param>
        /// <returns>An EndpointIdentity object that represents the identity of the endpoint.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public EndpointIdentity GetIdentityOfSelf(VallaRel.IdentityModel.Selectors.SecurityTokenRequirement tokenRequirement)
        {
            // The token requirement wrapper is converted to the framework type before the call;
            // the identity returned comes back through the EndpointIdentity conversion.
            return _IEndpointIdentityProvider.GetIdentityOfSelf((System.IdentityModel.Selectors.SecurityTokenRequirement)tokenRequirement);
        }

        /// <summary>
        /// Gets the <see cref="Type"/> of the current instance.
        /// </summary>
        /// <returns>Returns the <see cref="Type"/> of the current instance.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public new Type GetType()
        {
            // This returns the runtime type of the implementing object, not the interface type.
            return _IEndpointIdentityProvider.GetType();
        }

        /// <summary>
        /// Gets the <see cref="Type"/> of the current instance.
        /// </summary>
        /// <returns>Returns the <see cref="Type"/> of the current instance.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Unwraps the current <see cref="IClrObject"/> instance.
        /// </summary>
        /// <returns>Returns an <type name="Object" /> represention of the unwrapped Object.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public object Unwrap()
        {
            return _IEndpointIdentityProvider;
        }

        /// <summary>
        /// Gets the pointer to this <see cref="IClrObject"/>.
        /// </summary>
        /// <returns>Returns a pointer to this <see cref="IClrObject"/></returns>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IEndpointIdentityProvider);
        }

        /// <summary>
        /// Gets the ClrObject pointer of this <see cref="IClrObject"/>.
        /// </summary>
        /// <returns>Returns a clr pointer to this <see cref="IClrObject"/></returns>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IEndpointIdentityProvider);
        }

        /// <summary>
        /// An implicit conversion to cast a <see cref="ClrObject"/> to an instance of <see cref="IEndpointIdentityProvider"/>.
        /// </summary>
        /// <param name="rObject">The <see cref="ClrObject" /> to convert.</param>
        /// <returns>An instance of <see cref="IEndpointIdentityProvider"/></returns>
        public static implicit operator IEndpointIdentityProvider(ClrObject rObject)
        {
            if (rObject != (ClrObject) null)
            {
                // The unwrapped object must implement the framework interface, or the cast throws.
                return new IEndpointIdentityProvider((System.ServiceModel.Security.IEndpointIdentityProvider) ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// An implicit conversion to cast a <see cref="IEndpointIdentityProvider"/> to a <see cref="ClrObject"/>.
        /// </summary>
        /// <param name="iEndpointIdentityProvider">The <see cref="IEndpointIdentityProvider"/> to convert.</param>
        /// <returns>The new instance of <see cref="ClrObject"/>.</returns>
        public static implicit operator ClrObject(IEndpointIdentityProvider iEndpointIdentityProvider)
        {
            // Conversions exist only to and from ClrObject, since C# forbids user-defined
            // conversions to or from an interface type.
            if (iEndpointIdentityProvider != null)
            {
                return ClrUtils.AsClrObject(iEndpointIdentityProvider._IEndpointIdentityProvider);
            }

            return null;
        }
    }
}
