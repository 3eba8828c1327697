/*
 * Drives any object that implements the location library's IGeoPositionWatcher<T> without
 * compile-time generics. The object is held in a ClrObject, and its Start, TryStart, Stop,
 * Position and Status members are reached by name. The constructor learns T from the watcher
 * interface the object implements. Callbacks for PositionChanged and StatusChanged are registered
 * with the shared callback registry against the unwrapped watcher, either as function pointers
 * with a DelphiObject handle or as delegates.
 */
using VallaRel.Common;
using System;
using System.Device.Location;
using System.Runtime.InteropServices;

namespace VallaRel.Device.Location
{
    /// <summary>
    /// A generic representation of the System.Device.Location IGeoPositionWatcher object.
    /// </summary>
    public class GenericIGeoPositionWatcher : IClrObject
    {
        ClrObject _instance;
        Type _t;

        public GenericIGeoPositionWatcher(object genericObject)
        {
            if (genericObject == null) 
                throw new ArgumentNullException(nameof(genericObject));

            object genObj = ClrUtils.UnwrapObject(genericObject);

            System.Type t = genObj.GetType();
            // Searches the implemented interfaces rather than the object's own type, because the
            // object's class need not be generic itself. For a GeoCoordinateWatcher this finds
            // IGeoPositionWatcher<GeoCoordinate>. If several closed versions are implemented, the
            // first one in GetInterfaces order is used.
            System.Type w = System.Array.Find(t.GetInterfaces(), i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IGeoPositionWatcher<>));

            // If no IGeoPositionWatcher<> is implemented, w is null and construction ends with
            // ApplicationException.
            if (w == null)
                throw new ApplicationException("Object is not a generic type");

            // The implemented watcher interface must pass the IGeoPositionWatcher<> check, or construction fails.
            if (!ClrUtils.ValidateGenericType(w, typeof(IGeoPositionWatcher<>)))
                throw new ApplicationException("Object is not of generic type 'System.Device.Location.IGeoPositionWatcher<>'");

            _instance = genObj.AsClrObject();

            // T is taken from the first generic argument of the implemented watcher interface.
            _t = w.GetGenericArguments()[0];
        } // constructor

        public static implicit operator GenericIGeoPositionWatcher(ClrObject rObject)
        {
            if (rObject == null)
                return null;

            return new GenericIGeoPositionWatcher(ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(GenericIGeoPositionWatcher genericObj)
        {
            return genericObj?._instance;
        }

        [DispId(0)]
        public Type T { get => _t; }

        /// <summary>
        /// Reads Position by name and returns it as a GenericGeoPosition holding the watcher's
        /// current position.
        /// </summary>
        [DispId(1)]
        public GenericGeoPosition Position { get => _instance.GetPropertyValue<GenericGeoPosition>("Position"); }

        [DispId(2)]
        public System.Device.Location.GeoPositionStatus Status { get => _instance.GetPropertyValue<System.Device.Location.GeoPositionStatus>("Status"); }

        [DispId(3)]
        public void Add_PositionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Passes the unwrapped watcher as event source, together with the event name, the
            // DelphiObject handle and the function pointer. Removal passes the same name and
            // source, so it needs the same pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PositionChanged", ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
        }

        [DispId(4)]
        public void Remove_PositionChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PositionChanged", ClrUtils.UnwrapObject(_instance), FunctionPointer);
        }

        [DispId(5)]
        public void Add_PositionChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the delegate form of the same registration. Remove it with the delegate
            // overload.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PositionChanged", ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
        }

        [DispId(6)]
        public void Remove_PositionChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PositionChanged", ClrUtils.UnwrapObject(_instance), ADelegate);
        }

        [DispId(7)]
        public void Add_StatusChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // StatusChanged registration follows the PositionChanged pattern, and only the event
            // name differs.
            ClrEventCallbacks.Instance.RegisterEventCallBack("StatusChanged", ClrUtils.UnwrapObject(_instance), DelphiObject, FunctionPointer);
        }

        [DispId(8)]
        public void Remove_StatusChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StatusChanged", ClrUtils.UnwrapObject(_instance), FunctionPointer);
        }

        [DispId(9)]
        public void Add_StatusChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StatusChanged", ClrUtils.UnwrapObject(_instance), DelphiObject, ADelegate);
        }

        [DispId(10)]
        public void Remove_StatusChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StatusChanged", ClrUtils.UnwrapObject(_instance), ADelegate);
        }

        [DispId(11)]
        public void Start()
        {
            _instance.InvokeMethod("Start");
        }

        [DispId(12)]
        public void Start(bool suppressPermissionPrompt)
        {
            // The one-entry type array selects Start(bool) rather than the parameterless Start by
            // signature.
            _instance.InvokeMethod("Start", ClrUtils.CreateTypeArray(typeof(bool)), suppressPermissionPrompt);
        }

        [DispId(13)]
        public bool TryStart(bool suppressPermissionPrompt, TimeSpan timeout)
        {
            // The bool and TimeSpan types select the TryStart overload, and its boolean result is
            // returned unchanged.
            return _instance.InvokeMethod<bool>("TryStart", ClrUtils.CreateTypeArray(typeof(bool), typeof(System.TimeSpan)), suppressPermissionPrompt, timeout);
        }

        [DispId(14)]
        public void Stop()
        {
            _instance.InvokeMethod("Stop");
        }

        [DispId(15)]
        public Type GetType()
        {
            return _instance.GetType();
        }

        [DispId(16)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(17)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }

        [DispId(18)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
    }
}
