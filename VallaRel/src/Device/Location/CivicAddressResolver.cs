/*
 * Wraps a location-library civic address resolver so it can be driven through numbered dispatch
 * members. Calls are forwarded to the held resolver, and coordinates and results cross between
 * wrapper and library types through implicit conversions. Implicit operators convert between this
 * wrapper, the library type and ClrObject, and a null input gives null in each direction.
 * ResolveAddressAsync returns nothing, and its result arrives only through the
 * ResolveAddressCompleted event, so a callback has to be registered before the asynchronous call
 * is made.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Device.Location
{
    /// <summary>
    /// Represents a CivicAddressResolver object.
    /// </summary>
    public class CivicAddressResolver : IClrObject
    {
        /// <summary>
        /// This is the resolver that every member forwards to. Only the constructors assign it, so
        /// it stays shared with whoever passed it in.
        /// </summary>
        System.Device.Location.CivicAddressResolver _CivicAddressResolver;

        /// <summary>
        /// Overloaded constructor taking an instance of CivicAddressResolver
        /// </summary>
        /// <param name="civicAddressResolver"></param>
        public CivicAddressResolver(System.Device.Location.CivicAddressResolver civicAddressResolver)
        {
            // Keeps the given reference as is, with no copy and no null check.
            _CivicAddressResolver = civicAddressResolver;
        }

        /// <summary>
        /// Overloaded constructor
        /// </summary>
        public CivicAddressResolver()
        {
            _CivicAddressResolver = new System.Device.Location.CivicAddressResolver();
        }

        public static implicit operator CivicAddressResolver(System.Device.Location.CivicAddressResolver civicAddressResolver)
        {
            if (civicAddressResolver == null)
                return null;

            return new CivicAddressResolver(civicAddressResolver);
        }

        public static implicit operator System.Device.Location.CivicAddressResolver(CivicAddressResolver civicAddressResolver)
        {
            return civicAddressResolver?._CivicAddressResolver;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts the result to the library resolver. An object of any
        /// other type makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator CivicAddressResolver(ClrObject rObject)
        {
            if (rObject == null)
                return null;

            return new CivicAddressResolver((System.Device.Location.CivicAddressResolver)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// The null-conditional operator yields null for a null wrapper instead of throwing.
        /// </summary>
        public static implicit operator ClrObject(CivicAddressResolver civicAddressResolver)
        {
            return civicAddressResolver?._CivicAddressResolver.AsClrObject();
        }

        /// <summary>
        /// Registers the ResolveAddressCompleted event
        /// </summary>
        /// <param name="FunctionPointer">IntPtr of the function pointer that will receive the event</param>
        [DispId(0)]
        public void Add_ResolveAddressCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Hands the shared callback registry the event name, the wrapped resolver as event
            // source, the caller's DelphiObject handle and the function pointer. The matching
            // Remove call passes the same name and source, so it needs the same pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ResolveAddressCompleted", _CivicAddressResolver, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the ResolveAddressCompleted event
        /// </summary>
        /// <param name="FunctionPointer">IntPtr of the function pointer that currently receives the event</param>
        [DispId(1)]
        public void Remove_ResolveAddressCompleted(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ResolveAddressCompleted", _CivicAddressResolver, FunctionPointer);
        }

        /// <summary>
        /// Registers the ResolveAddressCompleted event
        /// </summary>
        /// <param name="ADelegate">Delegate that will receive the event</param>
        [DispId(2)]
        public void Add_ResolveAddressCompleted(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Works like the pointer overload, but the receiver is a managed delegate. Remove it
            // with the delegate overload of Remove_ResolveAddressCompleted.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ResolveAddressCompleted", _CivicAddressResolver, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Unregisters the ResolveAddressCompleted event
        /// </summary>
        /// <param name="ADelegate">Delegate that currently receives the event</param>
        [DispId(3)]
        public void Remove_ResolveAddressCompleted(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ResolveAddressCompleted", _CivicAddressResolver, ADelegate);
        }

        /// <summary>
        /// Resolves the address.
        /// </summary>
        /// <param name="coordinate">The coordinate.</param>
        /// <returns></returns>
        [DispId(4)]
        public CivicAddress ResolveAddress(GeoCoordinate coordinate)
        {
            // The wrapper coordinate converts implicitly to the library type. The library's
            // CivicAddress result is converted to this namespace's CivicAddress on return.
            return _CivicAddressResolver.ResolveAddress(coordinate);
        }

        /// <summary>
        /// Resolves the address async.
        /// </summary>
        /// <param name="coordinate">The coordinate.</param>
        [DispId(5)]
        public void ResolveAddressAsync(GeoCoordinate coordinate)
        {
            // Returns at once. The address arrives through ResolveAddressCompleted, so a callback
            // must already be registered to receive it.
            _CivicAddressResolver.ResolveAddressAsync(coordinate);
        }

        [DispId(6)]
        public override string ToString()
        {
            return _CivicAddressResolver.ToString();
        }

        [DispId(7)]
        public override bool Equals(object obj)
        {
            // Unwrapping first means a wrapper or ClrObject argument is compared with the
            // underlying object rather than with the wrapper itself.
            return _CivicAddressResolver.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _CivicAddressResolver.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _CivicAddressResolver.GetHashCode();
        }

        [DispId(10)]
        public ICivicAddressResolver AsICivicAddressResolver()
        {
            // Passes the same wrapped resolver to ClrUtils.Wrap to get an ICivicAddressResolver
            // view of it.
            return ClrUtils.Wrap<ICivicAddressResolver>(_CivicAddressResolver);
        }

        [DispId(11)]
        public Type GetType()
        {
            // Hides object.GetType and reports the wrapped library type. GetWrappedType below
            // returns this wrapper's own class through base.GetType.
            return _CivicAddressResolver.GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return _CivicAddressResolver;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return _CivicAddressResolver.AsPointer();
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return _CivicAddressResolver.AsClrObject();
        }
    }
}
