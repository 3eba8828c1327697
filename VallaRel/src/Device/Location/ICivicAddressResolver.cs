using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Device.Location
{
    /// <summary>
    /// Wraps any library ICivicAddressResolver implementation, so the host can use custom
    /// resolvers.
    /// </summary>
    public class ICivicAddressResolver : IClrObject
    {
        System.Device.Location.ICivicAddressResolver _ICivicAddressResolver;
        /// <summary>
        /// No null check. A null resolver fails on the first forwarded call.
        /// </summary>
        public ICivicAddressResolver(System.Device.Location.ICivicAddressResolver iCivicAddressResolver)
        {
            _ICivicAddressResolver = iCivicAddressResolver;
        }

        public static implicit operator ICivicAddressResolver(ClrObject rObject)
        {
            if (rObject == null)
                return null;

            // Throws InvalidCastException if the unwrapped object does not implement the library
            // interface.
            return new ICivicAddressResolver((System.Device.Location.ICivicAddressResolver)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(ICivicAddressResolver iCivicAddressResolver)
        {
            return iCivicAddressResolver?._ICivicAddressResolver.AsClrObject();
        }

        /// <summary>
        /// Lets code inside this assembly reach the raw interface without unwrapping through
        /// ClrObject.
        /// </summary>
        internal System.Device.Location.ICivicAddressResolver AsObject { get => _ICivicAddressResolver; }

        /// <summary>
        /// Registers the ResolveAddressCompleted event
        /// </summary>
        /// <param name="FunctionPointer">IntPtr of the function pointer that will receive the event</param>
        [DispId(0)]
        public void Add_ResolveAddressCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registration is against the interface instance. Removal needs the same function
            // pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ResolveAddressCompleted", _ICivicAddressResolver, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the ResolveAddressCompleted event
        /// </summary>
        /// <param name="FunctionPointer">IntPtr of the function pointer that currently receives the event</param>
        [DispId(1)]
        public void Remove_ResolveAddressCompleted(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ResolveAddressCompleted", _ICivicAddressResolver, FunctionPointer);
        }

        /// <summary>
        /// Registers the ResolveAddressCompleted event
        /// </summary>
        /// <param name="ADelegate">Delegate that will receive the event</param>
        [DispId(2)]
        public void Add_ResolveAddressCompleted(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Removal needs the same delegate instance.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ResolveAddressCompleted", _ICivicAddressResolver, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Unregisters the ResolveAddressCompleted event
        /// </summary>
        /// <param name="ADelegate">Delegate that currently receives the event</param>
        [DispId(3)]
        public void Remove_ResolveAddressCompleted(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ResolveAddressCompleted", _ICivicAddressResolver, ADelegate);
        }

        /// <summary>
        /// Resolves the address.
        /// </summary>
        /// <param name="coordinate">The coordinate.</param>
        /// <returns></returns>
        [DispId(4)]
        public CivicAddress ResolveAddress(GeoCoordinate coordinate)
        {
            // Synchronous lookup. The coordinate is converted implicitly to the library type.
            return _ICivicAddressResolver.ResolveAddress(coordinate);
        }

        /// <summary>
        /// Resolves the address async.
        /// </summary>
        /// <param name="coordinate">The coordinate.</param>
        [DispId(5)]
        public void ResolveAddressAsync(GeoCoordinate coordinate)
        {
            // The result is reported only through ResolveAddressCompleted, so register before
            // calling.
            _ICivicAddressResolver.ResolveAddressAsync(coordinate);
        }

        /// <summary>
        /// Returns the concrete implementing type, not the interface.
        /// </summary>
        [DispId(6)]
        public Type GetType()
        {
            return _ICivicAddressResolver.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(8)]
        public object Unwrap()
        {
            return _ICivicAddressResolver;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return _ICivicAddressResolver.AsPointer();
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return _ICivicAddressResolver.AsClrObject();
        }
    }
}
