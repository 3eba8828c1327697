using System;
using System.Linq;

using System.ServiceModel.Discovery;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Discovery
{
    /// <summary>
    /// Port of AnnouncementEventArgs implementation.
    /// </summary>
    public class AnnouncementEventArgs : IClrObject
    {
        /// <summary>
        /// The wrapped WCF event arguments for a single received announcement.
        /// </summary>
        private System.ServiceModel.Discovery.AnnouncementEventArgs _AnnouncementEventArgs = null;

        /// <summary>
        /// Wraps the given arguments without checking for null.
        /// </summary>
        public AnnouncementEventArgs(System.ServiceModel.Discovery.AnnouncementEventArgs announcementEventArgs)
		{
			this._AnnouncementEventArgs = announcementEventArgs; 
		} // Constructor


        /// <summary>
        /// Accepts the library's generic EventArgs wrapper, as passed to event callbacks, and
        /// unwraps it to the announcement arguments before chaining to the constructor above.
        /// </summary>
        public AnnouncementEventArgs(EventArgs eventargs) : this(eventargs.UnWrap<System.ServiceModel.Discovery.AnnouncementEventArgs>())
        {
        }



        /// <summary>
        /// Implicit constructor for creating a CLR AnnouncementEventArgs from a N AnnouncementEventArgs.
        /// </summary>
        /// <param name="announcementEventArgs">N AnnouncementEventArgs instance to wrap with a CLR AnnouncementEventArgs.</param>
        /// <returns>CLR AnnouncementEventArgs or null.</returns>
        public static implicit operator AnnouncementEventArgs(System.ServiceModel.Discovery.AnnouncementEventArgs announcementEventArgs)
        {
            // A null WCF argument maps to a null wrapper.
            if (announcementEventArgs != null)
                return new AnnouncementEventArgs(announcementEventArgs);
            else
                return null;
        } // op_Implicit


        /// <summary>
        /// Implicit constructor for returning the N AnnouncementEventArgs from a CLR AnnouncementEventArgs.
        /// </summary>
        /// <param name="announcementEventArgs">CLR AnnouncementEventArgs instance to unwrap.</param>
        /// <returns>N AnnouncementEventArgs or null.</returns>
        public static implicit operator System.ServiceModel.Discovery.AnnouncementEventArgs(AnnouncementEventArgs announcementEventArgs)
        {
            // Unwrapping a null wrapper gives null.
            if (announcementEventArgs != null)
                return announcementEventArgs._AnnouncementEventArgs;
            else
                return null;
        } // op_Implicit


        /// <summary>
        /// Implicit constructor for returning a CLR AnnouncementEventArgs from a runtime object.
        /// </summary>
        public static implicit operator AnnouncementEventArgs(ClrObject rObject)
        {
            // The cast throws InvalidCastException if the runtime object is not WCF
            // AnnouncementEventArgs.
            if (rObject != null)
                return new AnnouncementEventArgs((System.ServiceModel.Discovery.AnnouncementEventArgs)rObject.UnwrapObject());
            else
                return null;
        } // op_Implicit


        /// <summary>
        /// Implicit constructor for returning a CLR object from a runtime AnnouncementEventArgs.
        /// </summary>
        /// <param name="announcementEventArgs">Runtime object to unwrap.</param>
        /// <returns>CLR object.</returns>
        public static implicit operator ClrObject(AnnouncementEventArgs announcementEventArgs)
        {
            // Returns the wrapped WCF arguments as a runtime object.
            if (announcementEventArgs != null)
                return announcementEventArgs._AnnouncementEventArgs.AsClrObject();
            else
                return null;
        } // op_Implicit



        /// <summary>
        /// The explicit cast uses the DiscoveryMessageSequence wrapper conversion, so a null
        /// sequence comes back as null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public DiscoveryMessageSequence MessageSequence { get { return (DiscoveryMessageSequence)_AnnouncementEventArgs.MessageSequence; } }

        
        /// <summary>
        /// The explicit cast uses the EndpointDiscoveryMetadata wrapper conversion, so a null value
        /// stays null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public EndpointDiscoveryMetadata EndpointDiscoveryMetadata { get { return (EndpointDiscoveryMetadata)_AnnouncementEventArgs.EndpointDiscoveryMetadata; } }


        #region Object Overrides

        /// <summary>
        /// Port of ToString method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override string ToString()
        {
            return _AnnouncementEventArgs.ToString();
        } // ToString


        /// <summary>
        /// Port of Equals method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            // Compares the wrapped arguments rather than the wrappers.
            return _AnnouncementEventArgs.Equals(obj.UnwrapObject());
        } // Equals


        /// <summary>
        /// Alternative Port of Equals method.
        /// </summary>
        /// <param name="obj">A ClrObject to test.</param>
        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _AnnouncementEventArgs.Equals(obj.UnwrapObject());
        } // Equals


        /// <summary>
        /// Port of GetHashCode method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return _AnnouncementEventArgs.GetHashCode();
        } // GetHashCode

        #endregion


        /// <summary>
        /// Creates an EventArgs instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public EventArgs AsEventArgs()
        {
            // Does the reverse of the EventArgs constructor above, wrapping these arguments as the
            // library's generic EventArgs.
            return _AnnouncementEventArgs.Wrap<EventArgs>();
        } // AsEventArgs


        /// <summary>
        /// Port of GetType method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public new Type GetType()
        {
            // Reports the wrapped WCF type, not this wrapper's type.
            return _AnnouncementEventArgs.GetType();
        } // GetType


        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's own class.
            return base.GetType();
        } // GetWrappedType


        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap()
        {
            return _AnnouncementEventArgs;
        } // Unwrap


        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer()
        {
            return _AnnouncementEventArgs.AsPointer();
        } // AsPointer


        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject()
        {
            return _AnnouncementEventArgs.AsClrObject();
        } // AsClrObject
    } // AnnouncementEventArgs
}
