using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel
{
    /// <summary>
    ///  This class is the base class for endpoint identity.
    /// </summary>
    public class EndpointIdentity:IClrObject
    {
        #region private

        /// <summary>
        /// Holds the framework identity, which may be any subtype; every member forwards to it.
        /// </summary>
        private System.ServiceModel.EndpointIdentity _EndpointIdentity;
        #endregion

        #region constructor

        /// <summary>
        /// Stores the given identity without checking it, so a null argument only fails when a
        /// member is called.
        /// </summary>
        public EndpointIdentity(System.ServiceModel.EndpointIdentity endpointIdentity)
        {
            this._EndpointIdentity = endpointIdentity;
        }
        #endregion

        #region default

        /// <summary>
        /// Accepts any framework EndpointIdentity subtype, so a DnsEndpointIdentity can be passed
        /// here and wrapped as the base type.
        /// </summary>
        public static implicit operator EndpointIdentity(System.ServiceModel.EndpointIdentity endpointIdentity) { return endpointIdentity != null ? new EndpointIdentity(endpointIdentity) : null; }
        public static implicit operator System.ServiceModel.EndpointIdentity(EndpointIdentity endpointIdentity) { return endpointIdentity != null ? endpointIdentity._EndpointIdentity : null; }
        /// <summary>
        /// Casts to the base identity type, so any subtype held by the ClrObject converts without
        /// error.
        /// </summary>
        public static implicit operator EndpointIdentity(ClrObject rObject)
        {
            return rObject != null ? new EndpointIdentity(
                (System.ServiceModel.EndpointIdentity)ClrUtils.UnwrapObject(rObject)
                ) : null;
        }
        public static implicit operator ClrObject(EndpointIdentity endpointIdentity) { return endpointIdentity != null ? ClrUtils.AsClrObject(endpointIdentity._EndpointIdentity) : null; }

        /// <summary>
        /// Gets the identity Claim for this EndpointIdentity.
        /// </summary>
        [DispId(0)]
        public VallaRel.IdentityModel.Claims.Claim IdentityClaim
        {
            // Each read creates a new Claim wrapper; a null claim stays null through the implicit
            // conversion.
            get { return (VallaRel.IdentityModel.Claims.Claim)(this._EndpointIdentity.IdentityClaim); }
        }
        #endregion

        #region methods

        /// <instance>
        /// Use the &lt;see cref="Equals(ClrObject)">With the constructor corresponding to &lt;code>ClrObject&lt;/code>&lt;/see> instead of this method.
        /// </instance>
        /// <instance>
        /// Use the &lt;code>Equals(ClrUtils.UnWrapObject(gcnew ClrObject(<paramref name="obj">)))&lt;/paramref>&lt;/code> instead of the &lt;see cref="Equals(object)">With the method corresponding to &lt;code>object&lt;/code>&lt;/see> method.
        /// </instance>
        [DispId(1)]
        public override bool Equals(object obj) { return this._EndpointIdentity.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Returns a value that indicates whether two objects are equal.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        [DispId(2)]
        public bool Equals(ClrObject obj) { return this._EndpointIdentity.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>The hash code of the wrapped object.</returns>
        [DispId(3)]
        public override int GetHashCode() { return this._EndpointIdentity.GetHashCode(); }

        /// <summary>
        /// Returns a String that represents the current Object.
        /// </summary>
        /// <returns>A String that represents the current Object.</returns>
        [DispId(4)]
        public override string ToString() { return this._EndpointIdentity.ToString(); }

        /// <summary>
        /// Returns the System.Type of the current instance.
        /// </summary>
        /// <returns>A System.Type object that represents the exact runtime type of the current instance.</returns>
        [DispId(5)]
        public new Type GetType() { return (Type)(this._EndpointIdentity.GetType()); }

        /// <summary>
        /// Returns the System.Type of the current wrapper.
        /// </summary>
        /// <returns>A System.Type object that represents the exact runtime type of the current instance.</returns>
        [DispId(6)]
        public Type GetWrappedType() { return (Type)(base.GetType()); }

        /// <summary>
        /// Returns an underlying wrapped object.
        /// </summary>
        /// <returns>Representing an underlying wrapped object.</returns>
        [DispId(7)]
        public object Unwrap() { return this._EndpointIdentity; }

        /// <summary>
        /// Returns a pointer to the current object.
        /// </summary>
        /// <returns>Representing a pointer to the current object.</returns>
        [DispId(8)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer( this._EndpointIdentity);}

        /// <summary>
        /// Returns a wrapped version of the current object.
        /// </summary>
        /// <returns>A ClrObject.</returns>
        [DispId(9)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject( this._EndpointIdentity);}
        #endregion
    }
}
