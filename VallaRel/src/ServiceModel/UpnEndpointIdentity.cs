using System;
using System.Security.Principal;
using System.Runtime.InteropServices;
using System.IdentityModel.Claims;
using ModelUpnEndpointIdentity = System.ServiceModel.UpnEndpointIdentity;
using CNClrEndpointIdentity = VallaRel.ServiceModel.EndpointIdentity;
using CNClrUpnEndpointIdentity = VallaRel.ServiceModel.UpnEndpointIdentity;
using CNClrClaim = VallaRel.IdentityModel.Claims.Claim;
using VallaRel.Common;


namespace VallaRel.ServiceModel
{
    /// <summary>
    /// COM-visible wrapper around a WCF UpnEndpointIdentity; all members forward to the wrapped
    /// identity.
    /// </summary>
    public class UpnEndpointIdentity : IClrObject
    {
        #region Private member variables
        ModelUpnEndpointIdentity _UpnEndpointIdentity;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="UpnEndpointIdentity"/> class.
        /// </summary>
        /// <param name="upnEndpointIdentity">The wrapped UPN endpoint identity.</param>
        public UpnEndpointIdentity(ModelUpnEndpointIdentity upnEndpointIdentity)
        {
            _UpnEndpointIdentity = upnEndpointIdentity;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UpnEndpointIdentity"/> class.
        /// </summary>
        /// <param name="upnName">Value of the UPN claim.</param>
        public UpnEndpointIdentity(string upnName)
        {
            // Creates a new identity from the UPN string; argument checks are left to the WCF
            // constructor.
            _UpnEndpointIdentity = new ModelUpnEndpointIdentity(upnName);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UpnEndpointIdentity"/> class.
        /// </summary>
        /// <param name="identity">The UPN claim.</param>
        public UpnEndpointIdentity(CNClrClaim identity)
        {
            // Relies on the implicit conversion from the library's Claim wrapper to a
            // System.IdentityModel claim.
            _UpnEndpointIdentity = new ModelUpnEndpointIdentity(identity);
        }

        /// <summary>
        /// Narrows a general EndpointIdentity wrapper to the UPN form; the wrapped object must be a
        /// UpnEndpointIdentity.
        /// </summary>
        public UpnEndpointIdentity(CNClrEndpointIdentity endpointidentity)
            : this(ClrUtils.UnWrap<ModelUpnEndpointIdentity>(endpointidentity))
        {
        }
        #endregion

        #region Casting operators
        /// <summary>
        /// Performs an implicit conversion from <see cref="ModelUpnEndpointIdentity"/> to <see cref="CNClrUpnEndpointIdentity"/>.
        /// </summary>
        /// <param name="upnEndpointIdentity">The UPN subject name identifier.</param>
        /// <returns>
        /// The resulting <see cref="UpnEndpointIdentity" /> object.
        /// </returns>
        public static implicit operator UpnEndpointIdentity(ModelUpnEndpointIdentity upnEndpointIdentity)
        {
            return upnEndpointIdentity != null ? new UpnEndpointIdentity(upnEndpointIdentity) : (UpnEndpointIdentity)null;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="CNClrUpnEndpointIdentity"/> to <see cref="ModelUpnEndpointIdentity"/>.
        /// </summary>
        /// <param name="upnEndpointIdentity">The UPN subject name identifier.</param>
        /// <returns>
        /// The resulting <see cref="ModelUpnEndpointIdentity" /> object.
        /// </returns>
        public static implicit operator ModelUpnEndpointIdentity(UpnEndpointIdentity upnEndpointIdentity)
        {
            return upnEndpointIdentity != null ? upnEndpointIdentity._UpnEndpointIdentity : (ModelUpnEndpointIdentity)null;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="ClrObject"/> to <see cref="UpnEndpointIdentity"/>.
        /// </summary>
        /// <param name="rObject">The UPN subject name identifier.</param>
        /// <returns>
        /// The resulting <see cref="UpnEndpointIdentity" /> object.
        /// </returns>
        public static implicit operator UpnEndpointIdentity(ClrObject rObject)
        {
            // A ClrObject holding a different identity type makes this cast throw.
            return rObject != (ClrObject)null ? new UpnEndpointIdentity((ModelUpnEndpointIdentity)ClrUtils.UnwrapObject(rObject)) : (UpnEndpointIdentity)null;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="UpnEndpointIdentity"/> to <see cref="ClrObject"/>.
        /// </summary>
        /// <param name="upnEndpointIdentity">The UPN subject name identifier.</param>
        /// <returns>
        /// The resulting <see cref="ClrObject" /> object.
        /// </returns>
        public static implicit operator ClrObject(UpnEndpointIdentity upnEndpointIdentity)
        {
            return upnEndpointIdentity != null ? ClrUtils.AsClrObject(upnEndpointIdentity._UpnEndpointIdentity) : null;
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Gets an Identity Claim for this <see cref="EndpointIdentity" />.
        /// </summary>
        /// <returns>The <see cref="Claim" /> that was used to initialize this <see cref="EndpointIdentity" />.</returns>
        [DispId(0)]
        public CNClrClaim IdentityClaim
        {
            // Converts the WCF claim back to the library's Claim wrapper on each read, so callers
            // get a new wrapper every time.
            get { return _UpnEndpointIdentity.IdentityClaim; }
        }

        [DispId(1)]
        public override bool Equals(object obj)
        {
            // Unwrapping lets two wrappers of the same identity compare equal, matching
            // GetHashCode below.
            return _UpnEndpointIdentity.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _UpnEndpointIdentity.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public override int GetHashCode()
        {
            return _UpnEndpointIdentity.GetHashCode();
        }

        [DispId(4)]
        public override string ToString()
        {
            return _UpnEndpointIdentity.ToString();
        }

        [DispId(5)]
        public CNClrEndpointIdentity AsEndpointIdentity()
        {
            return ClrUtils.Wrap<CNClrEndpointIdentity>(_UpnEndpointIdentity);
        }
        #endregion

        #region IClrObject Members

        /// <summary>
        /// Lacks the new modifier, yet still hides object.GetType; COM callers see the wrapped
        /// type.
        /// </summary>
        [DispId(6)]
        public Type GetType()
        {
            return _UpnEndpointIdentity.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(8)]
        public object Unwrap()
        {
            return _UpnEndpointIdentity;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_UpnEndpointIdentity);
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_UpnEndpointIdentity);
        }
        #endregion
    }
}
