using VallaRel;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Dispatcher;

#if ASYNC
#endif

namespace VallaRel.ServiceModel.Routing
{
    #region RoutingService
    public class RoutingService : IClrObject
    {
        #region Constructors
        public RoutingService(System.ServiceModel.Routing.RoutingService routingService) { _RoutingService = routingService; }
        public static implicit operator RoutingService(System.ServiceModel.Routing.RoutingService routingService) { return (routingService != null) ? new RoutingService(routingService) : null; }
        public static implicit operator System.ServiceModel.Routing.RoutingService(RoutingService routingService) { return (routingService != null) ? routingService._RoutingService : null; }
        public static implicit operator RoutingService(ClrObject rObject) { return (rObject != null) ? new RoutingService((System.ServiceModel.Routing.RoutingService)ClrUtils.UnwrapObject(rObject)) : null; }
        public static implicit operator ClrObject(RoutingService routingService) { return (routingService != null) ? ClrUtils.AsClrObject(routingService._RoutingService) : null; }
        #endregion
        #region Methods
        /// <summary>
        /// Returns a string that represents the current object.  The format of this representation is not specified; this method is designed to assist in debugging.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        [DispId(0x0)] public override string ToString() { return _RoutingService.ToString(); }
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns><c>true</c> if the specified object is equal to the current object  - otherwise, <c>false</c>.</returns>
        [DispId(0x1)] public override bool Equals(object obj) { return _RoutingService.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(0x2)] public bool Equals(ClrObject obj) { return _RoutingService.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"/>.
        /// </returns>
        [DispId(0x3)] public override int GetHashCode() { return _RoutingService.GetHashCode(); }
        #endregion
        #region Variables
        private System.ServiceModel.Routing.RoutingService _RoutingService;
        #endregion
        #region Operators
        [DispId(0x4)] public ISimplexDatagramRouter AsISimplexDatagramRouter() { return ClrUtils.Wrap<ISimplexDatagramRouter>(_RoutingService); }
        [DispId(0x5)] public ISimplexSessionRouter AsISimplexSessionRouter() { return ClrUtils.Wrap<ISimplexSessionRouter>(_RoutingService); }
        [DispId(0x6)] public IRequestReplyRouter AsIRequestReplyRouter() { return ClrUtils.Wrap<IRequestReplyRouter>(_RoutingService); }
        [DispId(0x7)] public IDuplexSessionRouter AsIDuplexSessionRouter() { return ClrUtils.Wrap<IDuplexSessionRouter>(_RoutingService); }
        [DispId(0x8)] public IDisposable AsIDisposable() { return ClrUtils.Wrap<IDisposable>(_RoutingService); }
        /// <summary>
        /// Gets the <see cref="T:System.Type"/> of the wrapped instance.
        /// </summary>
        /// <returns>
        /// The exact runtime type of the wrapped instance.
        /// </returns>
        [DispId(0x9)] public Type GetType() { return _RoutingService.GetType(); }
        [DispId(0xA)] public Type GetWrappedType() { return base.GetType(); }
        [DispId(0xB)] public object Unwrap() { return _RoutingService; }
        [DispId(0xC)] public IntPtr AsPointer() { return ClrUtils.AsPointer(_RoutingService); }
        [DispId(0xD)] public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_RoutingService); }
        #endregion
    }
    #endregion
}
