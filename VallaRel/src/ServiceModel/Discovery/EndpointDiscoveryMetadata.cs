using System;
using System.Linq;

using System.ServiceModel.Discovery;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.ServiceModel.Discovery
{
    /// <summary>
    /// Port of EndpointDiscoveryMetadata implementation.
    /// </summary>
    public class EndpointDiscoveryMetadata : IClrObject
    {
        /// <summary>
        /// The wrapped WCF object. Every member below reads through it, so it must not be null once
        /// the wrapper is in use.
        /// </summary>
        private System.ServiceModel.Discovery.EndpointDiscoveryMetadata _EndpointDiscoveryMetadata = null;

        /// <summary>
        /// Wraps an existing WCF instance as given. The argument is not checked for null, so
        /// passing null gives a wrapper whose members fail when called.
        /// </summary>
        public EndpointDiscoveryMetadata(System.ServiceModel.Discovery.EndpointDiscoveryMetadata endpointDiscoveryMetadata)
        {
            // Stores the reference without copying, so changes made through this wrapper are seen
            // by every other holder of the same WCF object.
            this._EndpointDiscoveryMetadata = endpointDiscoveryMetadata;
        }

        /// <summary>
        /// Creates a new, empty WCF metadata object for the host to fill in through the setters and
        /// collections below.
        /// </summary>
        public EndpointDiscoveryMetadata()
        {
            this._EndpointDiscoveryMetadata = new System.ServiceModel.Discovery.EndpointDiscoveryMetadata();
        } // Constructor



        /// <summary>
        /// Implicit constructor for creating a CLR EndpointDiscoveryMetadata from a N EndpointDiscoveryMetadata.
        /// </summary>
        /// <param name="endpointDiscoveryMetadata">N EndpointDiscoveryMetadata instance to wrap with a CLR EndpointDiscoveryMetadata.</param>
        /// <returns>CLR EndpointDiscoveryMetadata or null.</returns>
        public static implicit operator EndpointDiscoveryMetadata(System.ServiceModel.Discovery.EndpointDiscoveryMetadata endpointDiscoveryMetadata)
        {
            // A null WCF object maps to a null wrapper rather than to a wrapper around null.
            if (endpointDiscoveryMetadata != null)
                return new EndpointDiscoveryMetadata(endpointDiscoveryMetadata);
            else
                return null;
        } // op_Implicit


        /// <summary>
        /// Implicit constructor for returning the N EndpointDiscoveryMetadata from a CLR EndpointDiscoveryMetadata.
        /// </summary>
        /// <param name="endpointDiscoveryMetadata">CLR EndpointDiscoveryMetadata instance to unwrap.</param>
        /// <returns>N EndpointDiscoveryMetadata or null.</returns>
        public static implicit operator System.ServiceModel.Discovery.EndpointDiscoveryMetadata(EndpointDiscoveryMetadata endpointDiscoveryMetadata)
        {
            // Unwrapping a null wrapper gives null instead of throwing.
            if (endpointDiscoveryMetadata != null)
                return endpointDiscoveryMetadata._EndpointDiscoveryMetadata;
            else
                return null;
        } // op_Implicit


        /// <summary>
        /// Implicit constructor for returning a CLR EndpointDiscoveryMetadata from a runtime object.
        /// </summary>
        public static implicit operator EndpointDiscoveryMetadata(ClrObject rObject)
        {
            // The cast throws InvalidCastException if the runtime object holds anything other than
            // WCF endpoint metadata.
            if (rObject != null)
                return new EndpointDiscoveryMetadata((System.ServiceModel.Discovery.EndpointDiscoveryMetadata)rObject.UnwrapObject());
            else
                return null;
        } // op_Implicit


        /// <summary>
        /// Implicit constructor for returning a CLR object from a runtime EndpointDiscoveryMetadata.
        /// </summary>
        /// <param name="endpointDiscoveryMetadata">Runtime object to unwrap.</param>
        /// <returns>CLR object.</returns>
        public static implicit operator ClrObject(EndpointDiscoveryMetadata endpointDiscoveryMetadata)
        {
            // Hands out the wrapped WCF object as a runtime object, not this wrapper.
            if (endpointDiscoveryMetadata != null)
                return endpointDiscoveryMetadata._EndpointDiscoveryMetadata.AsClrObject();
            else
                return null;
        } // op_Implicit



        /// <summary>
        /// Port of ContractTypeNames property.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public GenericCollection ContractTypeNames 
        { 
            // The collection is exposed through a generic wrapper, so the host reads and edits the
            // WCF collection itself, not a copy.
            get { return _EndpointDiscoveryMetadata.ContractTypeNames.Wrap<GenericCollection>(); } 
        } // ContractTypeNames
        

        /// <summary>
        /// Port of Address property.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.ServiceModel.EndpointAddress Address 
        {
            // The explicit cast goes through the EndpointAddress wrapper conversion.
            get { return (VallaRel.ServiceModel.EndpointAddress)_EndpointDiscoveryMetadata.Address; } 
            // The host's wrapper is converted back to the WCF address before it is stored.
            set { _EndpointDiscoveryMetadata.Address = value; }
        } // Address
        

        /// <summary>
        /// Port of Extensions property.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public GenericCollection Extensions 
        { 
            get { return _EndpointDiscoveryMetadata.Extensions.Wrap<GenericCollection>(); } 
        } // Extensions


        /// <summary>
        /// Port of ListenUris property.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public GenericCollection ListenUris
        {
            get { return _EndpointDiscoveryMetadata.ListenUris.Wrap<GenericCollection>(); }
        } // ListenUris


        /// <summary>
        /// Port of Scopes property.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public GenericCollection Scopes
        {
            get { return _EndpointDiscoveryMetadata.Scopes.Wrap<GenericCollection>(); }
        } // Scopes


        /// <summary>
        /// Port of Version property.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public int Version
        { 
            // Version is passed through unchanged in both directions.
            get { return _EndpointDiscoveryMetadata.Version; }
            set { _EndpointDiscoveryMetadata.Version = value; }
        } // Version


        #region Object Overrides

        /// <summary>
        /// Port of ToString method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            return _EndpointDiscoveryMetadata.ToString();
        } // ToString


        /// <summary>
        /// Port of Equals method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj)
        {
            // Compares the wrapped objects, so two wrappers around the same WCF object are equal.
            return _EndpointDiscoveryMetadata.Equals(obj.UnwrapObject());
        } // Equals


        /// <summary>
        /// Alternative Port of Equals method.
        /// </summary>
        /// <param name="obj">A ClrObject to test.</param>
        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _EndpointDiscoveryMetadata.Equals(obj.UnwrapObject());
        } // Equals


        /// <summary>
        /// Port of GetHashCode method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        {
            // Hashes the wrapped object, which keeps the hash consistent with Equals above.
            return _EndpointDiscoveryMetadata.GetHashCode();
        } // GetHashCode

        #endregion

        /// <summary>
        /// Port of GetType method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public new Type GetType()
        {
            // Hides Object.GetType and reports the wrapped WCF type, not this wrapper's type.
            return _EndpointDiscoveryMetadata.GetType();
        } // GetType


        /// <summary>
        /// Returns this wrapper's own class. This is the counterpart to GetType above, which
        /// reports the WCF type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType()
        {
            return base.GetType();
        } // GetWrappedType


        /// <summary>
        /// Returns the raw WCF object for code that needs the library type directly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap()
        {
            return _EndpointDiscoveryMetadata;
        } // Unwrap


        [System.Runtime.InteropServices.DispId(13)]
        public IntPtr AsPointer()
        {
            return _EndpointDiscoveryMetadata.AsPointer();
        } // AsPointer


        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject()
        {
            return _EndpointDiscoveryMetadata.AsClrObject();
        } // AsClrObject
    } // EndpointDiscoveryMetadata
}
