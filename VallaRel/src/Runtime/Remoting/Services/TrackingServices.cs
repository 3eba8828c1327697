/*
 * Wraps one framework TrackingServices instance for COM dispatch. Its members are limited to the
 * Object members, the two type queries and conversions back to the framework object, a pointer or
 * a ClrObject. The static handler registration is reached through TrackingServicesHelper instead.
 * Implicit operators map null to null in both directions.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Runtime.Remoting.Services
{
    public class TrackingServices : IClrObject
    {
        /// <summary>
        /// This is the wrapped instance. Members dereference it without a check, so it must be
        /// non-null.
        /// </summary>
        private System.Runtime.Remoting.Services.TrackingServices _TrackingServices;

        public TrackingServices(System.Runtime.Remoting.Services.TrackingServices trackingServices)
        {
            _TrackingServices = trackingServices;
        }

        /// <summary>
        /// Creates a new framework TrackingServices to wrap. The handler registry that
        /// TrackingServicesHelper uses is static and does not live in this instance.
        /// </summary>
        public TrackingServices()
        {
            _TrackingServices = new System.Runtime.Remoting.Services.TrackingServices();
        }

        public static implicit operator TrackingServices(System.Runtime.Remoting.Services.TrackingServices trackingServices)
        {
            if (trackingServices != null)
            {
                return new TrackingServices(trackingServices);
            }
            return null;
        }

        public static implicit operator System.Runtime.Remoting.Services.TrackingServices(TrackingServices trackingServices)
        {
            if (trackingServices != null)
            {
                return trackingServices._TrackingServices;
            }
            return null;
        }

        /// <summary>
        /// Null gives null. Anything else is unwrapped and cast, so a ClrObject that holds another
        /// type throws InvalidCastException.
        /// </summary>
        public static implicit operator TrackingServices(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new TrackingServices((System.Runtime.Remoting.Services.TrackingServices)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(TrackingServices trackingServices)
        {
            if (trackingServices != null)
            {
                return ClrUtils.AsClrObject(trackingServices._TrackingServices);
            }
            return null;
        }

        [DispId(0)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public override string ToString()
        {
            return _TrackingServices.ToString();
        }

        [DispId(1)]
        public override bool Equals(object obj)
        {
            return _TrackingServices.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _TrackingServices.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public override int GetHashCode()
        {
            return _TrackingServices.GetHashCode();
        }

        /// <summary>
        /// GetType reports the wrapped instance's type, while GetWrappedType at DispId 5 reports
        /// this wrapper's own class.
        /// </summary>
        [DispId(4)]
        public new Type GetType()
        {
            return _TrackingServices.GetType();
        }

        [DispId(5)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(6)]
        public object Unwrap()
        {
            return _TrackingServices;
        }

        [DispId(7)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TrackingServices);
        }

        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TrackingServices);
        }
    }
}
