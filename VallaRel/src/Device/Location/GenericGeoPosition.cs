/*
 * Holds a closed GeoPosition<T> from the location library behind a ClrObject and records its type
 * argument T, so callers without compile-time generics can create, inspect and change one. An
 * instance is either adopted from an existing object, after a check that it is a GeoPosition<>, or
 * built by reflection from a given T with an optional timestamp and position. Property access and
 * the Equals, GetHashCode and ToString overrides are carried out by name through the ClrObject
 * rather than through a typed reference.
 */
using VallaRel.Common;
using System;
using System.Device.Location;
using System.Runtime.InteropServices;

namespace VallaRel.Device.Location
{
    /// <summary>
    /// A generic representation of the System.Device.Location GeoPosition object.
    /// </summary>
    public class GenericGeoPosition : IClrObject
    {
        /// <summary>
        /// This is the wrapped GeoPosition&lt;T&gt;, and every property and method reaches it by
        /// name.
        /// </summary>
        ClrObject _instance;
        /// <summary>
        /// Holds the type argument of the wrapped position. For a GeoPosition&lt;GeoCoordinate&gt;
        /// it is the GeoCoordinate type.
        /// </summary>
        Type _t;

        public GenericGeoPosition(object genericObject)
        {
            if (genericObject == null) 
                throw new ArgumentNullException("genericObject");

            object genObj = ClrUtils.UnwrapObject(genericObject);

            System.Type t = genObj.GetType();

            // A non-generic object fails here with ApplicationException. A generic object of
            // another definition, such as a List<int>, fails the next check instead.
            if (!t.IsGenericType)
                throw new ApplicationException("Object is not a generic type");

            if (!ClrUtils.ValidateGenericType(t, typeof(GeoPosition<>)))
                throw new ApplicationException("Object is not of generic type 'System.Device.Location.GeoPosition<>'");

            _instance = genObj.AsClrObject();

            _t = t.GetGenericArguments()[0];

        } // constructor

        public GenericGeoPosition(Type t)
        {
            CreateGenericGeoPosition(t);
        } // constructor

        public GenericGeoPosition(Type t, DateTimeOffset timestamp, object position)
        {
            // The timestamp and position go to the two-argument GeoPosition<T> constructor. If the
            // position cannot be assigned to T, Activator finds no matching constructor and throws
            // MissingMethodException.
            CreateGenericGeoPosition(t, ClrUtils.UnwrapObject(timestamp), ClrUtils.UnwrapObject(position));
        } // constructor

        public GenericGeoPosition(Type t, DateTimeOffset timestamp, ClrObject position)
        {
            CreateGenericGeoPosition(t, ClrUtils.UnwrapObject(timestamp), ClrUtils.UnwrapObject(position));
        } // constructor

        public static implicit operator GenericGeoPosition(ClrObject rObject)
        {
            if (rObject == null) 
                return null;

            return new GenericGeoPosition(ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(GenericGeoPosition genericObj)
        {
            return genericObj?._instance;
        }

        [DispId(0)]
        public Type T { get => _t; }

        [DispId(1)]
        public object Location
        {
            // Location and Location_ read and write the same Location property. They differ only
            // in whether the value is typed as object or as ClrObject.
            get => _instance.GetPropertyValue<object>("Location");
            set => _instance.SetPropertyValue("Location", value);
        }

        [DispId(2)]
        public ClrObject Location_
        {
            get => _instance.GetPropertyValue<ClrObject>("Location");
            set => _instance.SetPropertyValue("Location", value);
        }

        [DispId(3)]
        public DateTimeOffset Timestamp
        {
            get => _instance.GetPropertyValue<DateTimeOffset>("Timestamp");
            // The DateTimeOffset is converted to ClrObject before the property is set by name.
            set => _instance.SetPropertyValue("Timestamp", (ClrObject)value);
        }

        private void CreateGenericGeoPosition(Type t, params object[] args)
        {
            System.Type type = typeof(GeoPosition<>).MakeGenericType((System.Type)t);

            // The single-Type constructor passes no extra arguments, which arrive here as an empty
            // array. That case uses the parameterless GeoPosition<T> constructor, so Location and
            // Timestamp keep their defaults.
            if (args.Length != 0)
            {
                _instance = new ClrObject(System.Activator.CreateInstance(type, args));
            } // if statement
            else
            {
                _instance = new ClrObject(System.Activator.CreateInstance(type));
            } // else statement

            _t = t;
        } // method CreateGenericGeoPosition

        [DispId(4)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        } // method ToString

        [DispId(5)]
        public override bool Equals(object obj)
        {
            // The one-entry parameter-type array picks the Equals(object) overload by signature,
            // and obj is passed to the wrapped position as given.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        } // method Equals

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        } // method Equals

        [DispId(7)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        } // method GetHashCode

        [DispId(8)]
        public Type GetType()
        {
            return _instance.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(10)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
    }
}
