using System;
using System.Linq;

using System.ServiceModel.Discovery;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Discovery
{
    /// <summary>
    /// Port of DiscoveryMessageSequence implementation.
    /// </summary>
    public class DiscoveryMessageSequence : IClrObject
    {
        /// <summary>
        /// The wrapped WCF message sequence. It is read-only here.
        /// </summary>
        private System.ServiceModel.Discovery.DiscoveryMessageSequence _DiscoveryMessageSequence = null;

        /// <summary>
        /// Wraps the given sequence without checking for null.
        /// </summary>
        public DiscoveryMessageSequence(System.ServiceModel.Discovery.DiscoveryMessageSequence discoveryMessageSequence)
        {
            this._DiscoveryMessageSequence = discoveryMessageSequence;
        }



        /// <summary>
        /// Implicit constructor for creating a CLR DiscoveryMessageSequence from a N DiscoveryMessageSequence.
        /// </summary>
        /// <param name="discoveryMessageSequence">N DiscoveryMessageSequence instance to wrap with a CLR DiscoveryMessageSequence.</param>
        /// <returns>CLR DiscoveryMessageSequence or null.</returns>
        public static implicit operator DiscoveryMessageSequence(System.ServiceModel.Discovery.DiscoveryMessageSequence discoveryMessageSequence)
        {
            // A null WCF sequence maps to a null wrapper.
            if (discoveryMessageSequence != null)
                return new DiscoveryMessageSequence(discoveryMessageSequence);
            else
                return null;
        } // op_Implicit


        /// <summary>
        /// Implicit constructor for returning the N DiscoveryMessageSequence from a CLR DiscoveryMessageSequence.
        /// </summary>
        /// <param name="discoveryMessageSequence">CLR DiscoveryMessageSequence instance to unwrap.</param>
        /// <returns>N DiscoveryMessageSequence or null.</returns>
        public static implicit operator System.ServiceModel.Discovery.DiscoveryMessageSequence(DiscoveryMessageSequence discoveryMessageSequence)
        {
            // Unwrapping a null wrapper gives null. The Equals, CanCompareTo and CompareTo methods
            // below rely on this when given null.
            if (discoveryMessageSequence != null)
                return discoveryMessageSequence._DiscoveryMessageSequence;
            else
                return null;
        } // op_Implicit


        /// <summary>
        /// Implicit constructor for returning a CLR DiscoveryMessageSequence from a runtime object.
        /// </summary>
        public static implicit operator DiscoveryMessageSequence(ClrObject rObject)
        {
            // The cast throws InvalidCastException if the runtime object is not a WCF message
            // sequence.
            if (rObject != null)
                return new DiscoveryMessageSequence((System.ServiceModel.Discovery.DiscoveryMessageSequence)rObject.UnwrapObject());
            else
                return null;
        } // op_Implicit


        /// <summary>
        /// Implicit constructor for returning a CLR object from a runtime DiscoveryMessageSequence.
        /// </summary>
        /// <param name="discoveryMessageSequence">Runtime object to unwrap.</param>
        /// <returns>CLR object.</returns>
        public static implicit operator ClrObject(DiscoveryMessageSequence discoveryMessageSequence)
        {
            // Returns the wrapped WCF sequence as a runtime object.
            if (discoveryMessageSequence != null)
                return discoveryMessageSequence._DiscoveryMessageSequence.AsClrObject();
            else
                return null;
        } // op_Implicit



        /// <summary>
        /// DispIds in this class do not follow source order; ToString uses 6 and Equals uses 3 to
        /// 5. Keep each number with its member, because hosts call by number.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public long InstanceId { get { return _DiscoveryMessageSequence.InstanceId; } }

        
        [System.Runtime.InteropServices.DispId(1)]
        public Uri SequenceId { get { return _DiscoveryMessageSequence.SequenceId; } }

        
        /// <summary>
        /// The message number is returned unchanged from the wrapped sequence.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public long MessageNumber { get { return _DiscoveryMessageSequence.MessageNumber; } }


        #region Object Overrides

        /// <summary>
        /// Port of ToString method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            return _DiscoveryMessageSequence.ToString();
        } // ToString


        /// <summary>
        /// Port of Equals method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            // Compares the wrapped sequences rather than the wrappers.
            return _DiscoveryMessageSequence.Equals(obj.UnwrapObject());
        } // Equals


        /// <summary>
        /// Alternative Port of Equals method.
        /// </summary>
        /// <param name="obj">A ClrObject to test.</param>
        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _DiscoveryMessageSequence.Equals(obj.UnwrapObject());
        } // Equals
        #endregion


        /// <summary>
        /// Port of Equals method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(DiscoveryMessageSequence other)
        {
            // The explicit cast unwraps other through the conversion operator, so a null other is
            // passed on to WCF as null.
            return this._DiscoveryMessageSequence.Equals((System.ServiceModel.Discovery.DiscoveryMessageSequence)other);
        } // Equals


        /// <summary>
        /// Port of CanCompareTo method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool CanCompareTo(DiscoveryMessageSequence other)
        {
            // other is implicitly unwrapped to the WCF type. The result tells the caller whether
            // CompareTo below can be applied to the pair.
            return this._DiscoveryMessageSequence.CanCompareTo(other);
        } // CanCompareTo


        /// <summary>
        /// Port of GetHashCode method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public override int GetHashCode()
        {
            // Hashes the wrapped sequence, consistent with the Equals overloads.
            return _DiscoveryMessageSequence.GetHashCode();
        } // GetHashCode


        /// <summary>
        /// Port of CompareTo method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public int CompareTo(DiscoveryMessageSequence other)
        {
            // The ordering is decided entirely by WCF on the unwrapped sequences. Check
            // CanCompareTo first for sequences that may not be comparable.
            return this._DiscoveryMessageSequence.CompareTo(other);
        } // CompareTo


        /// <summary>
        /// Port of GetType method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public new Type GetType()
        {
            // Reports the wrapped WCF type, not this wrapper's type.
            return _DiscoveryMessageSequence.GetType();
        } // GetType


        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's own class.
            return base.GetType();
        } // GetWrappedType


        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap()
        {
            return _DiscoveryMessageSequence;
        } // Unwrap


        [System.Runtime.InteropServices.DispId(13)]
        public IntPtr AsPointer()
        {
            return _DiscoveryMessageSequence.AsPointer();
        } // AsPointer


        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject()
        {
            return _DiscoveryMessageSequence.AsClrObject();
        } // AsClrObject
    } // DiscoveryMessageSequence
}
