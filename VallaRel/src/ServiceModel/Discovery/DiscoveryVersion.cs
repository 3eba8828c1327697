using System;
using System.Linq;

using System.ServiceModel.Discovery;
using VallaRel.Common;
using VallaRel.ServiceModel.Channels;

namespace VallaRel.ServiceModel.Discovery
{
    /// <summary>
    /// Port of DiscoveryVersion implementation.
    /// </summary>
    public class DiscoveryVersion : IClrObject
    {
        /// <summary>
        /// The wrapped WCF discovery version. It is only read, since this wrapper exposes no
        /// setters.
        /// </summary>
        private System.ServiceModel.Discovery.DiscoveryVersion _DiscoveryVersion = null;

        /// <summary>
        /// Wraps the given version without checking for null, so members fail later if null is
        /// passed.
        /// </summary>
        public DiscoveryVersion(System.ServiceModel.Discovery.DiscoveryVersion discoveryVersion)
		{
			this._DiscoveryVersion = discoveryVersion; 
		} // Constructor


        /// <summary>
        /// Implicit constructor for creating a CLR DiscoveryVersion from a N DiscoveryVersion.
        /// </summary>
        /// <param name="discoveryVersion">N DiscoveryVersion instance to wrap with a CLR DiscoveryVersion.</param>
        /// <returns>CLR DiscoveryVersion or null.</returns>
        public static implicit operator DiscoveryVersion(System.ServiceModel.Discovery.DiscoveryVersion discoveryVersion)
        {
            // A null WCF version maps to a null wrapper.
            if (discoveryVersion != null)
                return new DiscoveryVersion(discoveryVersion);
            else
                return null;
        } // op_Implicit


        /// <summary>
        /// Implicit constructor for returning the N DiscoveryVersion from a CLR DiscoveryVersion.
        /// </summary>
        /// <param name="discoveryVersion">CLR DiscoveryVersion instance to unwrap.</param>
        /// <returns>N DiscoveryVersion or null.</returns>
        public static implicit operator System.ServiceModel.Discovery.DiscoveryVersion(DiscoveryVersion discoveryVersion)
        {
            // Unwrapping a null wrapper gives null.
            if (discoveryVersion != null)
                return discoveryVersion._DiscoveryVersion;
            else
                return null;
        } // op_Implicit


        /// <summary>
        /// Implicit constructor for returning a CLR DiscoveryVersion from a runtime object.
        /// </summary>
        public static implicit operator DiscoveryVersion(ClrObject rObject)
        {
            // The cast throws InvalidCastException if the runtime object is not a WCF discovery
            // version.
            if (rObject != null)
                return new DiscoveryVersion((System.ServiceModel.Discovery.DiscoveryVersion)rObject.UnwrapObject());
            else
                return null;
        } // op_Implicit


        /// <summary>
        /// Implicit constructor for returning a CLR object from a runtime DiscoveryVersion.
        /// </summary>
        /// <param name="discoveryVersion">Runtime object to unwrap.</param>
        /// <returns>CLR object.</returns>
        public static implicit operator ClrObject(DiscoveryVersion discoveryVersion)
        {
            // Returns the wrapped WCF version as a runtime object.
            if (discoveryVersion != null)
                return discoveryVersion._DiscoveryVersion.AsClrObject();
            else
                return null;
        } // op_Implicit



        /// <summary>
        /// DispId values are the numbers a late-bound host calls by. Renumbering or reusing them
        /// breaks existing callers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Namespace { get { return _DiscoveryVersion.Namespace; } }

        
        [System.Runtime.InteropServices.DispId(1)]
        public string Name { get { return _DiscoveryVersion.Name; } }

        
        /// <summary>
        /// Converts the WCF message version through the MessageVersion wrapper's explicit
        /// conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public MessageVersion MessageVersion { get { return (VallaRel.ServiceModel.Channels.MessageVersion)_DiscoveryVersion.MessageVersion; } }

        
        /// <summary>
        /// Uri is a framework type and is returned as is, without a wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public Uri AdhocAddress { get { return _DiscoveryVersion.AdhocAddress; } }


        #region Object Overrides

        /// <summary>
        /// Port of ToString method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
            return _DiscoveryVersion.ToString();
        } // ToString


        /// <summary>
        /// Port of Equals method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            // Equality is decided by the wrapped WCF version, not by wrapper identity.
            return _DiscoveryVersion.Equals(obj.UnwrapObject());
        } // Equals


        /// <summary>
        /// Alternative Port of Equals method.
        /// </summary>
        /// <param name="obj">A ClrObject to test.</param>
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _DiscoveryVersion.Equals(obj.UnwrapObject());
        } // Equals


        /// <summary>
        /// Port of GetHashCode method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            // Matches the Equals override by hashing the wrapped object.
            return _DiscoveryVersion.GetHashCode();
        } // GetHashCode

        #endregion

        /// <summary>
        /// Port of GetType method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public new Type GetType()
        {
            // Reports the wrapped WCF type. GetWrappedType reports this class instead.
            return _DiscoveryVersion.GetType();
        } // GetType


        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's class, because the base call skips the GetType that hides it.
            return base.GetType();
        } // GetWrappedType


        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            return _DiscoveryVersion;
        } // Unwrap


        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer()
        {
            return _DiscoveryVersion.AsPointer();
        } // AsPointer


        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return _DiscoveryVersion.AsClrObject();
        } // AsClrObject
    } // DiscoveryVersion
}
