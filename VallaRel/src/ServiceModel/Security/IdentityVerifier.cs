using System;
using System.Linq;
using System.Security.Principal;
using VallaRel.IdentityModel.Policy;
using VallaRel.ServiceModel.Security;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Security
{
    /// <summary>
    /// Defines methods to determine whether an endpoint identity and a collection of AuthorizationPolicy objects have access to a requested resource.
    /// </summary>
    public class IdentityVerifier : IClrObject
    {
        // associated System.ServiceModel.Security.IdentityVerifier
        private System.ServiceModel.Security.IdentityVerifier _IdentityVerifier;

        /// <summary>
        /// Defines methods to determine whether an endpoint identity and a collection of AuthorizationPolicy objects have access to a requested resource.
        /// </summary>
        /// <param name="identityVerifier">The original object.</param>
        public IdentityVerifier(System.ServiceModel.Security.IdentityVerifier identityVerifier)
        {
            // There is no null check here, so a wrapper over null fails on its first member call.
            _IdentityVerifier = identityVerifier;
        }

        /// <summary>
        /// Determines whether the specified identity is authorized to a resource.
        /// </summary>
        /// <param name="identity">The incoming identity to verify.</param>
        /// <param name="authContext">The AuthorizationContext that represents the incoming request.</param>
        /// <returns>true if the incoming identity is authorized; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public System.Boolean CheckAccess(EndpointIdentity identity, VallaRel.IdentityModel.Policy.AuthorizationContext authContext)
        {
            // Both arguments are turned into framework types through their conversion operators,
            // so null wrappers arrive as null framework arguments.
            return _IdentityVerifier.CheckAccess((System.ServiceModel.EndpointIdentity)identity, (System.IdentityModel.Policy.AuthorizationContext)authContext);
        }

        /// <summary>
        /// Gets an identity claim from an endpoint identity reference to reconcile with supporting token claims.
        /// </summary>
        /// <param name="reference">The endpoint identity to verify.</param>
        /// <param name="identity">When the method returns, contains the EndpointIdentity of the endpoint.</param>
        /// <returns>true if the endpoint identity reference contained a relevant identity claim; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public System.Boolean TryGetIdentity(EndpointAddress reference, out EndpointIdentity identity)
        {
            // An out parameter must be assigned on every path, so it gets a default before the
            // framework call, which can throw.
            identity = ClrUtils.GetDefault<EndpointIdentity>();
            // The framework method needs an out variable of the framework type; the result is
            // converted to the wrapper type afterwards.
            System.ServiceModel.EndpointIdentity tempout_identity = ClrUtils.GetDefault<System.ServiceModel.EndpointIdentity>();
            System.Boolean result = _IdentityVerifier.TryGetIdentity((System.ServiceModel.EndpointAddress)reference, out tempout_identity);
            // The implicit conversion maps a null framework identity to a null wrapper, so a false
            // result normally leaves identity null.
            identity = tempout_identity;
            return result;
        }

        /// <summary>
        /// Returns the fully qualified type name of this instance.
        /// </summary>
        /// <returns>A String containing a fully qualified type name.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public override string ToString()
        {
            return _IdentityVerifier.ToString();
        }

        /// <summary>
        /// Returns a value that indicates whether this instance is equal to the specified System.Object instance.
        /// </summary>
        /// <param name="obj">The System.Object to compare to the expected target of the current instance.</param>
        /// <returns>true if obj is equal to the expected target of the current instance; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override bool Equals(System.Object obj)
        {
            return _IdentityVerifier.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns a value that indicates whether this instance is equal to the specified System.Object instance.
        /// </summary>
        /// <param name="obj">The System.Object to compare to the expected target of the current instance.</param>
        /// <returns>true if obj is equal to the expected target of the current instance; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool Equals(ClrObject obj)
        {
            return _IdentityVerifier.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns the hash code of the current instance.
        /// </summary>
        /// <returns>Returns a hash code that is generated using the underlying object's hash code.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override int GetHashCode()
        {
            return _IdentityVerifier.GetHashCode();
        }

        /// <summary>
        /// Gets the <see cref="Type"/> of the current instance.
        /// </summary>
        /// <returns>Returns the <see cref="Type"/> of the current instance.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public new Type GetType()
        {
            return _IdentityVerifier.GetType();
        }

        /// <summary>
        /// Gets the <see cref="Type"/> of the current instance.
        /// </summary>
        /// <returns>Returns the <see cref="Type"/> of the current instance.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Unwraps the current <see cref="IClrObject"/> instance.
        /// </summary>
        /// <returns>Returns an <type name="Object" /> represention of the unwrapped Object.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public object Unwrap()
        {
            return _IdentityVerifier;
        }

        /// <summary>
        /// Gets the pointer to this <see cref="IClrObject"/>.
        /// </summary>
        /// <returns>Returns a pointer to this <see cref="IClrObject"/></returns>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IdentityVerifier);
        }

        /// <summary>
        /// Gets the ClrObject pointer of this <see cref="IClrObject"/>.
        /// </summary>
        /// <returns>Returns a clr pointer to this <see cref="IClrObject"/></returns>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IdentityVerifier);
        }

        /// <summary>
        /// An implicit conversion between the underlying representation of the CLR object to <see cref="IdentityVerifier"/>.
        /// </summary>
        /// <param name="identityVerifier">The <see cref="System.ServiceModel.Security.IdentityVerifier"/> to convert to <see cref="IdentityVerifier"/>.</param>
        /// <returns>An instance of <see cref="IdentityVerifier"/></returns>
        public static implicit operator IdentityVerifier(System.ServiceModel.Security.IdentityVerifier identityVerifier)
        {
            // The cast to object keeps the null test a reference comparison no matter which
            // operators the framework type defines.
            if ((object)identityVerifier != null)
            {
                return new IdentityVerifier(identityVerifier);
            }

            return null;
        }

        /// <summary>
        /// An implicit conversion from <see cref="IdentityVerifier"/> to the underlying representation of the CLR object.
        /// </summary>
        /// <param name="identityVerifier">The <see cref="IdentityVerifier"/> to convert to <see cref="System.ServiceModel.Security.IdentityVerifier"/>.</param>
        /// <returns>An instance of <see cref="System.ServiceModel.Security.IdentityVerifier"/></returns>
        public static implicit operator System.ServiceModel.Security.IdentityVerifier(IdentityVerifier identityVerifier)
        {
            if (identityVerifier != null)
            {
                return identityVerifier._IdentityVerifier;
            }

            return null;
        }

        /// <summary>
        /// An implicit conversion to cast a <see cref="ClrObject"/> to an instance of <see cref="IdentityVerifier"/>.
        /// </summary>
        /// <param name="rObject">The <see cref="ClrObject" /> to convert.</param>
        /// <returns>An instance of <see cref="IdentityVerifier"/></returns>
        public static implicit operator IdentityVerifier(ClrObject rObject)
        {
            if (rObject != (ClrObject) null)
            {
                // The unwrapped object is cast directly, so a ClrObject that holds some other type
                // throws here.
                return new IdentityVerifier((System.ServiceModel.Security.IdentityVerifier) ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// An implicit conversion to cast a <see cref="IdentityVerifier"/> to a <see cref="ClrObject"/>.
        /// </summary>
        /// <param name="identityVerifier">The <see cref="IdentityVerifier"/> to convert.</param>
        /// <returns>The new instance of <see cref="ClrObject"/>.</returns>
        public static implicit operator ClrObject(IdentityVerifier identityVerifier)
        {
            if (identityVerifier != null)
            {
                return ClrUtils.AsClrObject(identityVerifier._IdentityVerifier);
            }

            return null;
        }
    }

    /// <summary>
    /// Static framework members cannot go through an instance wrapper, so this class exposes them
    /// as instance members for automation clients.
    /// </summary>
    public class IdentityVerifierHelper
    {
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public IdentityVerifier CreateDefault()
        {
            // The framework verifier is turned into a wrapper by the implicit conversion on the
            // return.
            return System.ServiceModel.Security.IdentityVerifier.CreateDefault();
        }
    }
}
