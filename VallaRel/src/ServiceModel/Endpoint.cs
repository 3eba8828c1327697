using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel
{
    /// <summary>
    /// This class defines an endpoint.
    /// </summary>
    public class Endpoint:IClrObject
    {
        #region private

        /// <summary>
        /// Holds the framework endpoint; the setters below change this shared object in place, not
        /// a copy.
        /// </summary>
        private System.ServiceModel.Endpoint _Endpoint;
        #endregion

        #region constructor

        /// <instance>
        /// Use the &lt;see cref="Endpoint()">With the constructor corresponding to &lt;code>Endpoint&lt;/code>&lt;/see> instead of this constructor.
        /// </instance>
        public Endpoint(System.ServiceModel.Endpoint endpoint)
        {
            this._Endpoint = endpoint;
        }

        /// <summary>
        /// Initializes a new instance of the &lt;code>Endpoint&lt;/code> class.
        /// </summary>
        public Endpoint()
        {
            this._Endpoint = new System.ServiceModel.Endpoint();
        }
        #endregion

        #region default

        /// <summary>
        /// Both framework conversions map null to null, so nullable properties can cast without
        /// checks.
        /// </summary>
        public static implicit operator Endpoint(System.ServiceModel.Endpoint endpoint) { return endpoint != null ? new Endpoint(endpoint) : null; }
        public static implicit operator System.ServiceModel.Endpoint(Endpoint endpoint) { return endpoint != null ? endpoint._Endpoint : null; }
        /// <summary>
        /// A ClrObject that does not hold a framework Endpoint fails the cast with an invalid cast
        /// exception.
        /// </summary>
        public static implicit operator Endpoint(ClrObject rObject)
        {
            return rObject != null ? new Endpoint(
                (System.ServiceModel.Endpoint)ClrUtils.UnwrapObject(rObject)
                ) : null;
        }
        public static implicit operator ClrObject(Endpoint endpoint) { return endpoint != null ? ClrUtils.AsClrObject(endpoint._Endpoint) : null; }
        #endregion

        #region properties

        /// <summary>
        /// Gets or sets the name of the service behavior to be used for this endpoint.
        /// </summary>
        [DispId(0)]
        public string BehaviorConfigurationName
        {
            get { return this._Endpoint.BehaviorConfigurationName; }
            set { this._Endpoint.BehaviorConfigurationName = value; }
        }

        /// <summary>
        /// Gets or sets or sets the user supplied Binding for the endpoint.
        /// </summary>
        [DispId(1)]
        public VallaRel.ServiceModel.Channels.Binding Binding
        {
            // Returns a new Binding wrapper on each read; setting null clears the binding through
            // the null-preserving conversion.
            get { return (VallaRel.ServiceModel.Channels.Binding)(this._Endpoint.Binding); }
            set { this._Endpoint.Binding = (System.ServiceModel.Channels.Binding)value; }
        }

        /// <summary>
        /// Gets or sets  the name of the XML element to which this endpoint corresponds.
        /// </summary>
        [DispId(2)]
        public VallaRel.Xml.Linq.XName ServiceContractName
        {
            // XName values cross the boundary through implicit conversions in both directions, so
            // null stays null.
            get { return (VallaRel.Xml.Linq.XName)(this._Endpoint.ServiceContractName); }
            set { this._Endpoint.ServiceContractName = (System.Xml.Linq.XName)value; }
        }

        /// <instance>
        /// Only members of interest have been exposed.
        /// </instance>
        /// <summary>
        /// Gets the endpoint headers.
        /// </summary>
        [DispId(3)]
        public VallaRel.Collections.ObjectModel.GenericCollection Headers
        {
            // The headers collection is wrapped as a generic collection, so edits made through it
            // change the endpoint's own headers.
            get { return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(this._Endpoint.Headers); }
        }

        /// <summary>
        /// Gets or sets the EndpointIdentity for the endpoint.
        /// </summary>
        [DispId(4)]
        public EndpointIdentity Identity
        {
            // Returns a base-type wrapper even when the endpoint holds a DNS identity; use
            // AsClrObject to reach the subtype.
            get { return (EndpointIdentity)(this._Endpoint.Identity); }
            // A DnsEndpointIdentity has to be turned into the base wrapper first, with
            // AsEndpointIdentity, before it can be assigned here.
            set { this._Endpoint.Identity = (System.ServiceModel.EndpointIdentity)value; }
        }

        /// <summary>
        /// Gets or sets the URI of the endpoint.
        /// </summary>
        [DispId(5)]
        public Uri ListenUri
        {
            // Uri is a framework type passed through unchanged, so the cast only fixes the static
            // type.
            get { return (Uri)(this._Endpoint.ListenUri); }
            set { this._Endpoint.ListenUri = (System.Uri)value; }
        }

        /// <summary>
        /// Gets or sets the name of the endpoint.
        /// </summary>
        [DispId(6)]
        public string Name
        {
            get { return this._Endpoint.Name; }
            set { this._Endpoint.Name = value; }
        }

        /// <summary>
        /// Gets or sets the address of the endpoint.
        /// </summary>
        [DispId(7)]
        public Uri AddressUri
        {
            get { return (Uri)(this._Endpoint.AddressUri); }
            set { this._Endpoint.AddressUri = (System.Uri)value; }
        }
        #endregion

        #region methods

        /// <summary>
        /// Retrieves an EndpointAddress from an Endpoint.
        /// </summary>
        /// <returns>An EndpointAddress.</returns>
        [DispId(8)]
        public EndpointAddress GetAddress() { return (EndpointAddress)(this._Endpoint.GetAddress()); }

        /// <summary>
        /// Retrieves an EndpointAddress from an Endpoint.
        /// </summary>
        /// <param name="host">The ServiceHost to which this Endpoint is to be added.</param>
        /// <returns>An EndpointAddress.</returns>
        [DispId(9)]
        public EndpointAddress GetAddress(ServiceHostBase  host) { return (EndpointAddress)(this._Endpoint.GetAddress((System.ServiceModel.ServiceHostBase)host)); }

        /// <summary>
        /// Returns a String that represents the current Object.
        /// </summary>
        /// <returns>A String that represents the current Object.</returns>
        [DispId(10)]
        public override string ToString() { return this._Endpoint.ToString(); }

        /// <instance>
        /// Use the &lt;see cref="Equals(ClrObject)">With the constructor corresponding to &lt;code>ClrObject&lt;/code>&lt;/see> instead of this method.
        /// </instance>
        /// <instance>
        /// Use the &lt;code>Equals(ClrUtils.UnWrapObject(gcnew ClrObject(<paramref name="obj">)))&lt;/paramref>&lt;/code> instead of the &lt;see cref="Equals(object)">With the method corresponding to &lt;code>object&lt;/code>&lt;/see> method.
        /// </instance>
        [DispId(11)]
        public override bool Equals(object obj) { return this._Endpoint.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Returns a value that indicates whether two objects are equal.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        [DispId(12)]
        public bool Equals(ClrObject obj) { return this._Endpoint.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>The hash code of the wrapped object.</returns>
        [DispId(13)]
        public override int GetHashCode() { return this._Endpoint.GetHashCode(); }

        /// <summary>
        /// Returns the System.Type of the current instance.
        /// </summary>
        /// <returns>A System.Type object that represents the exact runtime type of the current instance.</returns>
        [DispId(14)]
        public new Type GetType() { return (Type)(this._Endpoint.GetType()); }

        /// <summary>
        /// Returns the System.Type of the current wrapper.
        /// </summary>
        /// <returns>A System.Type object that represents the exact runtime type of the current instance.</returns>
        [DispId(15)]
        public Type GetWrappedType() { return (Type)(base.GetType()); }

        /// <summary>
        /// Returns an underlying wrapped object.
        /// </summary>
        /// <returns>Representing an underlying wrapped object.</returns>
        [DispId(16)]
        public object Unwrap() { return this._Endpoint; }

        /// <summary>
        /// Returns a pointer to the current object.
        /// </summary>
        /// <returns>Representing a pointer to the current object.</returns>
        [DispId(17)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer( this._Endpoint);}

        /// <summary>
        /// Returns a wrapped version of the current object.
        /// </summary>
        /// <returns>A ClrObject.</returns>
        [DispId(18)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject( this._Endpoint);}
        #endregion
    }
}
