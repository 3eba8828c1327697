/*
 * Wraps the framework status-change event data so its GeoPositionStatus can be read and passed
 * around as an IClrObject. One private field holds the framework instance, and the Status getter,
 * equality, hashing and the interface cast all forward to it. Implicit operators convert between
 * the wrapper, the framework type and ClrObject, each turning null into null. A wrapper can adopt
 * an existing instance, build a new one from a status, or be taken from an EventArgs wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Device.Location
{
    /// <summary>
    /// Provides data for the GeoCoordinateWatcher.StatusChanged event.
    /// </summary>
    public class GeoPositionStatusChangedEventArgs : IClrObject
	{
		/// <summary>
		/// Assigned only in constructors, and the wrapper offers no setter, so Status cannot be
		/// changed through it.
		/// </summary>
		private System.Device.Location.GeoPositionStatusChangedEventArgs _GeoPositionStatusChangedEventArgs;

        public GeoPositionStatusChangedEventArgs(System.Device.Location.GeoPositionStatusChangedEventArgs geoPositionStatusChangedEventArgs)
        {
            _GeoPositionStatusChangedEventArgs = geoPositionStatusChangedEventArgs;
        }

        /// <summary>
        /// Builds new event data; for example, passing GeoPositionStatus.Ready gives a Status of
        /// Ready.
        /// </summary>
        public GeoPositionStatusChangedEventArgs(System.Device.Location.GeoPositionStatus status)
        {
            _GeoPositionStatusChangedEventArgs = new System.Device.Location.GeoPositionStatusChangedEventArgs(status);
        }

        /// <summary>
        /// ClrUtils.UnWrap pulls the framework object out of the EventArgs wrapper before the call
        /// chains to the adopting constructor.
        /// </summary>
        public GeoPositionStatusChangedEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<System.Device.Location.GeoPositionStatusChangedEventArgs>(eventargs))
        {
        }

        public static implicit operator GeoPositionStatusChangedEventArgs(System.Device.Location.GeoPositionStatusChangedEventArgs geoPositionStatusChangedEventArgs)
        {
            if (geoPositionStatusChangedEventArgs != null) { return new GeoPositionStatusChangedEventArgs(geoPositionStatusChangedEventArgs); }

            return null;
        }

        public static implicit operator System.Device.Location.GeoPositionStatusChangedEventArgs(GeoPositionStatusChangedEventArgs geoPositionStatusChangedEventArgs)
        {
            if (geoPositionStatusChangedEventArgs != null) { return geoPositionStatusChangedEventArgs._GeoPositionStatusChangedEventArgs; }

            return null;
        }

        public static implicit operator GeoPositionStatusChangedEventArgs (ClrObject rObject)
        {
            // The direct cast throws InvalidCastException when the ClrObject holds some other
            // type, and a null inner object yields a wrapper around null.
            if (rObject != (ClrObject)null) { return new GeoPositionStatusChangedEventArgs((System.Device.Location.GeoPositionStatusChangedEventArgs) rObject.UnwrapObject()); }

            return null;
        }

        public static implicit operator ClrObject(GeoPositionStatusChangedEventArgs geoPositionStatusChangedEventArgs)
        {
            if (geoPositionStatusChangedEventArgs != null) { return ClrUtils.AsClrObject(geoPositionStatusChangedEventArgs._GeoPositionStatusChangedEventArgs); }

            return null;
        }

        /// <summary>
        /// Gets the status of the GeoCoordinateWatcher instance.
        /// </summary>
        [DispId(0)]
        public System.Device.Location.GeoPositionStatus Status
        {
            get { return _GeoPositionStatusChangedEventArgs.Status; }
        }

        #region IClrObject Members
        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        [DispId(1)]
        public override System.String ToString()
        {
            return _GeoPositionStatusChangedEventArgs.ToString(); 
        }

        /// <summary>
        /// Determines whether an object is identical to the current instance.
        /// </summary>
        /// <param name="obj">The object to compare with the current instance.</param>
        [DispId(2)]
        public override System.Boolean Equals(System.Object obj)
        {
            // Equality is decided by the framework object's Equals against the unwrapped argument,
            // not by wrapper identity.
            return _GeoPositionStatusChangedEventArgs.Equals(obj.UnwrapObject());
        }

        [DispId(3)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _GeoPositionStatusChangedEventArgs.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        [DispId(4)]
        public override System.Int32 GetHashCode() 
        {
            // Delegates to the framework object so that hashing agrees with the forwarded Equals.
            return _GeoPositionStatusChangedEventArgs.GetHashCode(); 
        }
        #endregion IClrObject Members
        #region Class specific interface casts

        [DispId(5)]
        public EventArgs AsEventArgs()
        {
            // Returns the same framework object typed as the EventArgs wrapper through
            // ClrUtils.Wrap.
            return ClrUtils.Wrap<EventArgs>(_GeoPositionStatusChangedEventArgs);
        }
   
        #endregion Class specific interface casts
        #region IClrObject Members

        /// <summary>
        /// Reports the framework type, whereas GetWrappedType calls base.GetType and so reports
        /// this wrapper class.
        /// </summary>
        [DispId(6)]
        public Type GetType() { return _GeoPositionStatusChangedEventArgs.GetType(); }

        [DispId(7)]
        public Type GetWrappedType() { return base.GetType(); }

        /// <summary>
        /// Returns the stored reference itself.
        /// </summary>
        [DispId(8)]
        public System.Object Unwrap() { return _GeoPositionStatusChangedEventArgs; }

        /// <summary>
        /// Both the pointer form and the ClrObject form are built from the framework object, not
        /// from the wrapper.
        /// </summary>
        [DispId(9)]
        public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_GeoPositionStatusChangedEventArgs); }

        [DispId(10)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_GeoPositionStatusChangedEventArgs); }

        #endregion
    }
}
