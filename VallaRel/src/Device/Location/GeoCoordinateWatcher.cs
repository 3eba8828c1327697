using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Device.Location
{
    /// <summary>
    /// Wraps the component that supplies location data based on latitude and longitude coordinates.
    /// </summary>
    public class GeoCoordinateWatcher : IClrObject
    {
        /// <summary>
        /// Every member forwards to this instance, so a wrapper built with a null watcher throws on
        /// first use rather than at construction.
        /// </summary>
        private System.Device.Location.GeoCoordinateWatcher _GeoCoordinateWatcher;

        /// <summary>
        /// Adopts an existing watcher without copying it, so the wrapper and the caller share one
        /// watcher and its event registrations.
        /// </summary>
        public GeoCoordinateWatcher(System.Device.Location.GeoCoordinateWatcher geoCoordinateWatcher)
        {
            _GeoCoordinateWatcher = geoCoordinateWatcher;
        }

        /// <summary>
        /// Creates a watcher with the library's default accuracy; use the accuracy overload when
        /// high accuracy is needed.
        /// </summary>
        public GeoCoordinateWatcher()
        {
            _GeoCoordinateWatcher = new System.Device.Location.GeoCoordinateWatcher();
        }

        public GeoCoordinateWatcher(System.Device.Location.GeoPositionAccuracy desiredAccuracy)
        {
            _GeoCoordinateWatcher = new System.Device.Location.GeoCoordinateWatcher(desiredAccuracy);
        }

        /// <summary>
        /// Null maps to null in both directions so a missing watcher crosses the host boundary as
        /// null instead of an empty wrapper.
        /// </summary>
        public static implicit operator GeoCoordinateWatcher(System.Device.Location.GeoCoordinateWatcher geoCoordinateWatcher)
        {
            if (geoCoordinateWatcher != null) { return new GeoCoordinateWatcher(geoCoordinateWatcher); }

            return null;
        }

        /// <summary>
        /// Returns the same inner instance, so code that disposes the unwrapped watcher also
        /// disposes the one this wrapper uses.
        /// </summary>
        public static implicit operator System.Device.Location.GeoCoordinateWatcher(GeoCoordinateWatcher geoCoordinateWatcher)
        {
            if (geoCoordinateWatcher != null) { return geoCoordinateWatcher._GeoCoordinateWatcher; }

            return null;
        }

        /// <summary>
        /// The cast after unwrapping throws InvalidCastException if the host passes a ClrObject
        /// holding any other type.
        /// </summary>
        public static implicit operator GeoCoordinateWatcher (ClrObject rObject)
        {
            if (rObject != (ClrObject)null) { return new GeoCoordinateWatcher((System.Device.Location.GeoCoordinateWatcher) rObject.UnwrapObject()); }

            return null;
        }

        /// <summary>
        /// Wraps the inner watcher, not this wrapper, so the host receives the .NET object itself.
        /// </summary>
        public static implicit operator ClrObject(GeoCoordinateWatcher geoCoordinateWatcher)
        {
            if (geoCoordinateWatcher != null) { return ClrUtils.AsClrObject(geoCoordinateWatcher._GeoCoordinateWatcher); }

            return null;
        }

        /// <summary>
        /// Gets the desired accuracy of a GeoCoordinateWatcher instance.
        /// </summary>
        [DispId(0)]
        public System.Device.Location.GeoPositionAccuracy DesiredAccuracy
        {
            get { return _GeoCoordinateWatcher.DesiredAccuracy; }
        }

        /// <summary>
        /// Gets or sets the movement threshold of a GeoCoordinateWatcher instance.
        /// </summary>
        [DispId(1)]
        public System.Double MovementThreshold
        {
            get { return _GeoCoordinateWatcher.MovementThreshold; }
            set { _GeoCoordinateWatcher.MovementThreshold = value; }
        }

        /// <summary>
        /// Gets the permission state of the GeolocationSensor.
        /// </summary>
        [DispId(2)]
        public System.Device.Location.GeoPositionPermission Permission
        {
            get { return _GeoCoordinateWatcher.Permission; }
        }

        /// <summary>
        /// Gets the most recent status information provided by a GeoCoordinateWatcher instance.
        /// </summary>
        [DispId(3)]
        public GenericGeoPosition Position
        {
            // The position is wrapped on every read, so two reads give two wrapper objects even
            // when the inner position is unchanged.
            get { return ClrUtils.Wrap<GenericGeoPosition>(_GeoCoordinateWatcher.Position); }
        }

        /// <summary>
        /// Gets the current status of a GeoCoordinateWatcher instance to determine if location data is available.
        /// </summary>
        [DispId(4)]
        public System.Device.Location.GeoPositionStatus Status
        {
            get { return _GeoCoordinateWatcher.Status; }
        }

        // Occurs when the GeoCoordinateWatcher instance changes its location data.
        #region Event Delegates
        /// <summary>
        /// Registers a callback for the GeoCoordinateWatcher.PositionChanged event.
        /// </summary>
        [DispId(5)]
        public void Add_PositionChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) 
        {
            // Callbacks are keyed by event name and the inner watcher, so this string must match
            // the .NET event name exactly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PositionChanged", _GeoCoordinateWatcher, DelphiObject, FunctionPointer);
        }

        [DispId(6)]
        public void Remove_PositionChanged(System.IntPtr FunctionPointer) 
        {
            // Removal matches on the function pointer alone, so the pointer passed here must be
            // the one given to Add_PositionChanged.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PositionChanged", _GeoCoordinateWatcher, FunctionPointer);
        }
    
        /// <summary>
        /// Same registration as DispId 5, but the handler is a managed delegate instead of a raw
        /// function pointer.
        /// </summary>
        [DispId(7)]
        public void Add_PositionChanged(System.IntPtr DelphiObject, Delegate ADelegate) 
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PositionChanged", _GeoCoordinateWatcher, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Removal must pass the same delegate that was registered; one built separately for the
        /// same method may not match.
        /// </summary>
        [DispId(8)]
        public void Remove_PositionChanged(Delegate ADelegate) 
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PositionChanged", _GeoCoordinateWatcher, ADelegate);
        }
        #endregion Event Delegates
        // Occurs when the GeoCoordinateWatcher instance changes its status.
        #region Event Delegates
        /// <summary>
        /// Registers a callback for the GeoCoordinateWatcher.StatusChanged event.
        /// </summary>
        [DispId(9)]
        public void Add_StatusChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) 
        {
            // Uses the same name-and-watcher key as PositionChanged, so the two events keep
            // separate callback lists on one watcher.
            ClrEventCallbacks.Instance.RegisterEventCallBack("StatusChanged", _GeoCoordinateWatcher, DelphiObject, FunctionPointer);
        }

        [DispId(10)]
        public void Remove_StatusChanged(System.IntPtr FunctionPointer) 
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StatusChanged", _GeoCoordinateWatcher, FunctionPointer);
        }
    
        [DispId(11)]
        public void Add_StatusChanged(System.IntPtr DelphiObject, Delegate ADelegate) 
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StatusChanged", _GeoCoordinateWatcher, DelphiObject, ADelegate);
        }
        
        [DispId(12)]
        public void Remove_StatusChanged(Delegate ADelegate) 
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StatusChanged", _GeoCoordinateWatcher, ADelegate);
        }

        #endregion Event Delegates
        /// <summary>
        /// Starts data acquisition.
        /// </summary>
        [DispId(13)]
        public void Start()
        {
            // Returns before a position is known; check Status or handle StatusChanged before
            // reading Position.
            _GeoCoordinateWatcher.Start();
        }

        /// <summary>
        /// Starts data acquisition, with an option to prevent the trust prompt from appearing.
        /// </summary>
        /// <param name="suppressPermissionPrompt">true to prevent the permission prompt; otherwise, false.</param>
        [DispId(14)]
        public void Start(System.Boolean suppressPermissionPrompt)
        {
            _GeoCoordinateWatcher.Start(suppressPermissionPrompt);
        }

        /// <summary>
        /// Attempts to start data acquisition, with an option to prevent the trust prompt from appearing and with an option to limit the amount of time the operation can take.
        /// </summary>
        /// <param name="suppressPermissionPrompt">true to prevent the permission prompt; otherwise, false.</param>
        /// <param name="timeout">The amount of time the operation can take.</param>
        [DispId(15)]
        public System.Boolean TryStart(System.Boolean suppressPermissionPrompt, TimeSpan timeout)
        {
            // Returns false when the watcher cannot start within the timeout, where Start would
            // give no such result.
            return _GeoCoordinateWatcher.TryStart(suppressPermissionPrompt, timeout);
        }

        /// <summary>
        /// Stops data acquisition.
        /// </summary>
        [DispId(16)]
        public void Stop()
        {
            _GeoCoordinateWatcher.Stop();
        }

        /// <summary>
        /// Releases all resources used by the GeoCoordinateWatcher.
        /// </summary>
        [DispId(17)]
        public void Dispose()
        {
            // After this the wrapper still holds the disposed watcher, and later calls forward to
            // it.
            _GeoCoordinateWatcher.Dispose();
        }
        #region IClrObject Members
        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        [DispId(18)]
        public override System.String ToString()
        {
            return _GeoCoordinateWatcher.ToString(); 
        }

        /// <summary>
        /// Determines whether an object is identical to the current instance.
        /// </summary>
        /// <param name="obj">The object to compare with the current instance.</param>
        [DispId(19)]
        public override System.Boolean Equals(System.Object obj)
        {
            // A null obj is dereferenced here unless UnwrapObject is an extension that accepts
            // null.
            return _GeoCoordinateWatcher.Equals(obj.UnwrapObject());
        }

        [DispId(20)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _GeoCoordinateWatcher.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        [DispId(21)]
        public override System.Int32 GetHashCode() 
        {
            // Hash follows the inner object so that it agrees with Equals, which also compares the
            // inner object.
            return _GeoCoordinateWatcher.GetHashCode(); 
        }
        #endregion IClrObject Members
        #region Class specific interface casts

        [DispId(22)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_GeoCoordinateWatcher);
        }
   
        [DispId(23)]
        public VallaRel.ComponentModel.INotifyPropertyChanged AsINotifyPropertyChanged()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.INotifyPropertyChanged>(_GeoCoordinateWatcher);
        }
 
        #endregion Class specific interface casts
        #region IClrObject Members

        [DispId(24)]
        public Type GetType() { return _GeoCoordinateWatcher.GetType(); }

        [DispId(25)]
        public Type GetWrappedType() { return base.GetType(); }

        [DispId(26)]
        public System.Object Unwrap() { return _GeoCoordinateWatcher; }

        [DispId(27)]
        public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_GeoCoordinateWatcher); }

        [DispId(28)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_GeoCoordinateWatcher); }

        #endregion
    }
}
