/*
 * Holds a closed GeoPositionChangedEventArgs<T> behind a ClrObject together with its type argument
 * T. This lets event arguments for generic position events be read, or built from a
 * GenericGeoPosition, without compile-time generics. The public constructors and the ClrObject
 * conversion unwrap their input and hand it, with a parameter name, to one internal constructor.
 * That constructor rejects null and any object that is not a GeoPositionChangedEventArgs<>, naming
 * the parameter in the error. Position, equality, hashing and ToString are resolved by name
 * through the ClrObject.
 */
using VallaRel.Common;
using System;
using System.Device.Location;
using System.Runtime.InteropServices;

namespace VallaRel.Device.Location
{
    /// <summary>
    /// A generic representation of the System.Device.Location GeoPositionChangedEventArgs object.
    /// </summary>
    public class GenericGeoPositionChangedEventArgs : IClrObject
    {
        ClrObject _instance;
        Type _t;

        /// <summary>
        /// Expects an object that is already unwrapped. paramName only shapes the exception
        /// messages, as in "eventargs is not a generic type".
        /// </summary>
        internal GenericGeoPositionChangedEventArgs(object genericObject, string paramName)
        {
            if (genericObject == null) 
                throw new ArgumentNullException(paramName);

            System.Type t = genericObject.GetType();

            if (!t.IsGenericType)
                throw new ApplicationException(paramName + " is not a generic type");

            if (!ClrUtils.ValidateGenericType(t, typeof(GeoPositionChangedEventArgs<>)))
                throw new ApplicationException(paramName + " object is not of generic type 'System.Device.Location.GeoPositionChangedEventArgs<>'");

            _instance = genericObject.AsClrObject();

            // For a GeoPositionChangedEventArgs<GeoCoordinate>, T becomes the GeoCoordinate type.
            _t = t.GetGenericArguments()[0];

        } // constructor

        public GenericGeoPositionChangedEventArgs(object genericObject) : 
            this(ClrUtils.UnwrapObject(genericObject), nameof(genericObject))
        {
        } // constructor

        /// <summary>
        /// Lets arguments typed only as EventArgs be viewed as the generic kind, and the full type
        /// check still applies.
        /// </summary>
        public GenericGeoPositionChangedEventArgs(EventArgs eventargs) :
            this(ClrUtils.UnwrapObject(eventargs), nameof(eventargs))
        {
        } // constructor

        public GenericGeoPositionChangedEventArgs(GenericGeoPosition position)
        {
            // The position's own T selects GeoPositionChangedEventArgs<T>, so the unwrapped
            // position can fill that type's GeoPosition<T> parameter. A null position throws
            // NullReferenceException when T is read.
            CreateGenericGeoPositionChangedEventArgs(position.T, ClrUtils.UnwrapObject(position));
        } // constructor

        public static implicit operator GenericGeoPositionChangedEventArgs(ClrObject rObject)
        {
            if (rObject == null) 
                return null;

            // "CorObject" only serves as the name shown in error messages.
            return new GenericGeoPositionChangedEventArgs(ClrUtils.UnwrapObject(rObject), "CorObject");
        }

        public static implicit operator ClrObject(GenericGeoPositionChangedEventArgs genericObj)
        {
            return genericObj?._instance;
        }

        [DispId(0)]
        public Type T { get => _t; }

        /// <summary>
        /// Reads Position by name through the ClrObject and returns it as a GenericGeoPosition
        /// wrapper.
        /// </summary>
        [DispId(1)]
        public GenericGeoPosition Position { get => _instance.GetPropertyValue<GenericGeoPosition>("Position"); }

        private void CreateGenericGeoPositionChangedEventArgs(Type t, params object[] args)
        {
            System.Type type = typeof(GeoPositionChangedEventArgs<>).MakeGenericType((System.Type)t);

            if (args.Length != 0)
            {
                _instance = new ClrObject(System.Activator.CreateInstance(type, args));
            } // if statement
            else
            {
                _instance = new ClrObject(System.Activator.CreateInstance(type));
            } // else statement

            _t = t;
        } // method CreateGenericGeoPositionChangedEventArgs

        [DispId(2)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        } // method ToString

        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        } // method Equals

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        } // method Equals

        [DispId(5)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        } // method GetHashCode

        [DispId(6)]
        public Type GetType()
        {
            return _instance.GetType();
        } // method GetType

        [DispId(7)]
        public EventArgs AsEventArgs()
        {
            // Gives an EventArgs view of the same held instance by passing it to ClrUtils.Wrap.
            return ClrUtils.Wrap<EventArgs>(_instance);
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
    }
}
