/*
 * Wraps a location-library GeoCoordinate so that its position, accuracy, speed and course can be
 * read and set, and distances and equality computed, through numbered dispatch members. Each
 * property and method forwards to the held library object, so range checks and the unknown state
 * come from the library. Implicit conversions move values between this wrapper, the library type
 * and ClrObject, and a null input gives null. They also let methods such as GetDistanceTo accept a
 * wrapper where the library expects its own type.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Device.Location
{
    public class GeoCoordinate : IClrObject
    {
        /// <summary>
        /// The library GeoCoordinate is a class, so this field shares the instance it was given,
        /// and the setters change that shared object.
        /// </summary>
        System.Device.Location.GeoCoordinate _GeoCoordinate;

        public GeoCoordinate(System.Device.Location.GeoCoordinate geoCoordinate)
        {
            _GeoCoordinate = geoCoordinate;
        }

        public GeoCoordinate()
        {
            // The library's parameterless constructor leaves the values as NaN, so IsUnknown
            // reports true.
            _GeoCoordinate = new System.Device.Location.GeoCoordinate();
        }

        public GeoCoordinate(double latitude, double longitude)
        {
            _GeoCoordinate = new System.Device.Location.GeoCoordinate(latitude, longitude);
        }

        public GeoCoordinate(double latitude, double longitude, double altitude)
        {
            _GeoCoordinate = new System.Device.Location.GeoCoordinate(latitude, longitude, altitude);
        }

        /// <summary>
        /// The library constructor checks the values and throws ArgumentOutOfRangeException for
        /// input such as a latitude of 91 or a negative speed.
        /// </summary>
        public GeoCoordinate(double latitude, double longitude, double altitude, double horizontalAccuracy, double verticalAccuracy, double speed, double course)
        {
            _GeoCoordinate = new System.Device.Location.GeoCoordinate(latitude, longitude, altitude, horizontalAccuracy, verticalAccuracy, speed, course);
        }

        public static implicit operator GeoCoordinate(System.Device.Location.GeoCoordinate geoCoordinate)
        {
            if (geoCoordinate == null)
                return null;

            return new GeoCoordinate(geoCoordinate);
        }

        public static implicit operator System.Device.Location.GeoCoordinate(GeoCoordinate geoCoordinate)
        {
            return geoCoordinate?._GeoCoordinate;
        }

        public static implicit operator GeoCoordinate(ClrObject rObject)
        {
            if (rObject == null)
                return null;

            // The unwrapped value must be a library GeoCoordinate, or the cast throws
            // InvalidCastException.
            return new GeoCoordinate((System.Device.Location.GeoCoordinate)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(GeoCoordinate geoCoordinate)
        {
            return geoCoordinate?._GeoCoordinate.AsClrObject();
        }

        [DispId(0)]
        public double Latitude
        {
            get => _GeoCoordinate.Latitude;
            set
            {
                // Assigns to the shared library object, which rejects latitudes outside -90 to 90.
                _GeoCoordinate.Latitude = value;
            }
        } // property Latitude

        [DispId(1)]
        public double Longitude
        {
            get => _GeoCoordinate.Longitude;
            set
            {
                _GeoCoordinate.Longitude = value;
            }
        } // property Longitude

        [DispId(2)]
        public double Altitude
        {
            get => _GeoCoordinate.Altitude;
            set
            {
                _GeoCoordinate.Altitude = value;
            }
        } // property Altitude

        [DispId(3)]
        public double HorizontalAccuracy
        {
            get => _GeoCoordinate.HorizontalAccuracy;
            set
            {
                _GeoCoordinate.HorizontalAccuracy = value;
            }
        } // property HorizontalAccuracy

        [DispId(4)]
        public double VerticalAccuracy
        {
            get => _GeoCoordinate.VerticalAccuracy;
            set
            {
                _GeoCoordinate.VerticalAccuracy = value;
            }
        } // property VerticalAccuracy

        [DispId(5)]
        public double Speed
        {
            get => _GeoCoordinate.Speed;
            set
            {
                _GeoCoordinate.Speed = value;
            }
        } // property Speed

        [DispId(6)]
        public double Course
        {
            get => _GeoCoordinate.Course;
            set
            {
                _GeoCoordinate.Course = value;
            }
        } // property Course

        [DispId(7)]
        public bool IsUnknown => _GeoCoordinate.IsUnknown;

        [DispId(8)]
        public double GetDistanceTo(GeoCoordinate other)
        {
            // other converts implicitly to the library type, and the library returns the distance
            // in meters.
            return _GeoCoordinate.GetDistanceTo(other);
        } // method GetDistanceTo

        [DispId(9)]
        public override int GetHashCode()
        {
            return _GeoCoordinate.GetHashCode();
        } // method GetHashCode

        [DispId(10)]
        public override bool Equals(object obj)
        {
            return _GeoCoordinate.Equals(ClrUtils.UnwrapObject(obj));
        } // method Equals

        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _GeoCoordinate.Equals(ClrUtils.UnwrapObject(obj));
        } // method Equals

        [DispId(12)]
        public override string ToString()
        {
            return _GeoCoordinate.ToString();
        } // method ToString

        [DispId(13)]
        public bool Equals(GeoCoordinate other)
        {
            // The explicit cast unwraps other, giving null for a null wrapper, and selects the
            // library's typed Equals overload.
            return _GeoCoordinate.Equals((System.Device.Location.GeoCoordinate)other);
        } // method Equals

        [DispId(14)]
        public Type GetType()
        {
            return _GeoCoordinate.GetType();
        } // method GetType

        [DispId(15)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(16)]
        public object Unwrap()
        {
            return _GeoCoordinate;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            return _GeoCoordinate.AsPointer();
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return _GeoCoordinate.AsClrObject();
        }
    }
}
