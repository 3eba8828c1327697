using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel
{
    /// <summary>
    ///  This class represents endpoints that are identifiable by a Dns entry.
    /// </summary>
    public class DnsEndpointIdentity:IClrObject
    {
        #region private

        /// <summary>
        /// Holds the framework identity that every member forwards to; it is assigned only in the
        /// constructors.
        /// </summary>
        private System.ServiceModel.DnsEndpointIdentity _DnsEndpointIdentity;
        #endregion

        #region constructor

        /// <summary>
        /// Stores the given identity without checking it, so a null argument only fails when a
        /// member is first used.
        /// </summary>
        public DnsEndpointIdentity(System.ServiceModel.DnsEndpointIdentity dnsEndpointIdentity)
        {
            this._DnsEndpointIdentity = dnsEndpointIdentity;
        }

        /// <summary>
        /// Initializes a new instance of the &lt;code>DnsEndpointIdentity&lt;/code> class from the specified DNS name.
        /// </summary>
        /// <param name="dnsName">The DNS name that represents a usable endpoint name.</param>
        public DnsEndpointIdentity(string dnsName)
        {
            // The framework constructor validates the DNS name, so any exception for a bad name
            // comes from there.
            this._DnsEndpointIdentity = new System.ServiceModel.DnsEndpointIdentity(dnsName);
        }

        /// <summary>
        /// Initializes a new instance of the <code>DnsEndpointIdentity</code> class from the specified identity.
        /// </summary>
        /// <param name="identity">The identity that represents a usable endpoint name.</param>
        public DnsEndpointIdentity(VallaRel.IdentityModel.Claims.Claim identity)
        {
            // The wrapper claim is converted through its implicit operator, so passing null hands
            // null to the framework constructor.
            this._DnsEndpointIdentity = new System.ServiceModel.DnsEndpointIdentity( (System.IdentityModel.Claims.Claim)identity);
        }

        /// <summary>
        /// Initializes a new instance of the <code>DnsEndpointIdentity</code> class from the specified endpoint identity.
        /// </summary>
        /// <param name="endpointidentity">The endpoint identity that represents a usable endpoint name.</param>
        public DnsEndpointIdentity(VallaRel.ServiceModel.EndpointIdentity endpointidentity):this(ClrUtils.UnWrap<System.ServiceModel.DnsEndpointIdentity>( endpointidentity)){}
        #endregion

        #region default

        /// <summary>
        /// The two framework conversions keep null as null, so nullable values can cross the
        /// boundary without checks.
        /// </summary>
        public static implicit operator DnsEndpointIdentity(System.ServiceModel.DnsEndpointIdentity dnsEndpointIdentity) { return dnsEndpointIdentity != null ? new DnsEndpointIdentity(dnsEndpointIdentity) : null; }
        public static implicit operator System.ServiceModel.DnsEndpointIdentity(DnsEndpointIdentity dnsEndpointIdentity) { return dnsEndpointIdentity != null ? dnsEndpointIdentity._DnsEndpointIdentity : null; }
        /// <summary>
        /// Unwrapping must yield a DnsEndpointIdentity; any other EndpointIdentity subtype fails
        /// the cast at run time.
        /// </summary>
        public static implicit operator DnsEndpointIdentity(ClrObject rObject)
        {
            return rObject != null ? new DnsEndpointIdentity(
                (System.ServiceModel.DnsEndpointIdentity)ClrUtils.UnwrapObject(rObject)
                ) : null;
        }
        /// <summary>
        /// Wraps the held framework identity, not this wrapper, so a round trip through ClrObject
        /// returns the same underlying object.
        /// </summary>
        public static implicit operator ClrObject(DnsEndpointIdentity dnsEndpointIdentity) { return dnsEndpointIdentity != null ? ClrUtils.AsClrObject(dnsEndpointIdentity._DnsEndpointIdentity) : null; }
        #endregion

        #region properties

        /// <summary>
        /// Gets the identity Claim for this EndpointIdentity.
        /// </summary>
        [DispId(0)]
        public VallaRel.IdentityModel.Claims.Claim IdentityClaim
        {
            // Each call builds a new Claim wrapper around the framework claim, so two reads are
            // distinct wrappers over the same claim.
            get { return (VallaRel.IdentityModel.Claims.Claim)(this._DnsEndpointIdentity.IdentityClaim); }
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
        public override bool Equals(object obj) { return this._DnsEndpointIdentity.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Returns a value that indicates whether two objects are equal.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        [DispId(2)]
        public bool Equals(ClrObject obj) { return this._DnsEndpointIdentity.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>The hash code of the wrapped object.</returns>
        [DispId(3)]
        public override int GetHashCode() { return this._DnsEndpointIdentity.GetHashCode(); }

        /// <summary>
        /// Returns a String that represents the current Object.
        /// </summary>
        /// <returns>A String that represents the current Object.</returns>
        [DispId(4)]
        public override string ToString() { return this._DnsEndpointIdentity.ToString(); }

        /// <summary>
        /// Provides the EndpointIdentity class
        /// </summary>
        /// <returns>A pointer to the ipDispatch interface of a wrapped instance.</returns>
        [DispId(5)]
        public EndpointIdentity AsEndpointIdentity() { return ClrUtils.Wrap<EndpointIdentity>(this._DnsEndpointIdentity); }

        /// <summary>
        /// Returns the System.Type of the current instance.
        /// </summary>
        /// <returns>A System.Type object that represents the exact runtime type of the current instance.</returns>
        [DispId(6)]
        public new Type GetType() { return (Type)(this._DnsEndpointIdentity.GetType()); }

        /// <summary>
        /// Returns the System.Type of the current wrapper.
        /// </summary>
        /// <returns>A System.Type object that represents the exact runtime type of the current instance.</returns>
        [DispId(7)]
        public Type GetWrappedType() { return (Type)(base.GetType()); }

        /// <summary>
        /// Returns an underlying wrapped object.
        /// </summary>
        /// <returns>Representing an underlying wrapped object.</returns>
        [DispId(8)]
        public object Unwrap() { return this._DnsEndpointIdentity; }

        /// <summary>
        /// Returns a pointer to the current object.
        /// </summary>
        /// <returns>Representing a pointer to the current object.</returns>
        [DispId(9)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer( this._DnsEndpointIdentity);}

        /// <summary>
        /// Returns a wrapped version of the current object.
        /// </summary>
        /// <returns>A ClrObject.</returns>
        [DispId(10)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject( this._DnsEndpointIdentity);}
        #endregion
    }
}
