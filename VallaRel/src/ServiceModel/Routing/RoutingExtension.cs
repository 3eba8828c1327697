using VallaRel;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Dispatcher;

#if ASYNC
#endif

namespace VallaRel.ServiceModel.Routing
{
    #region RoutingExtension
    public class RoutingExtension : IClrObject
    {
        #region Constructors
        public RoutingExtension(System.ServiceModel.Routing.RoutingExtension routingExtension) { _RoutingExtension = routingExtension; }
        public static implicit operator RoutingExtension(System.ServiceModel.Routing.RoutingExtension routingExtension) { return (routingExtension != null) ? new RoutingExtension(routingExtension) : null; }
        public static implicit operator System.ServiceModel.Routing.RoutingExtension(RoutingExtension routingExtension) { return (routingExtension != null) ? routingExtension._RoutingExtension : null; }
        public static implicit operator RoutingExtension(ClrObject rObject) { return (rObject != null) ? new RoutingExtension((System.ServiceModel.Routing.RoutingExtension)ClrUtils.UnwrapObject(rObject)) : null; }
        public static implicit operator ClrObject(RoutingExtension routingExtension) { return (routingExtension != null) ? ClrUtils.AsClrObject(routingExtension._RoutingExtension) : null; }
        #endregion
        #region Methods
        [DispId(0x0)] public void ApplyConfiguration(RoutingConfiguration routingConfiguration) { _RoutingExtension.ApplyConfiguration(routingConfiguration); }
        [DispId(0x1)] public override string ToString() { return _RoutingExtension.ToString(); }
        [DispId(0x2)] public override bool Equals(object obj) { return _RoutingExtension.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(0x3)] public bool Equals(ClrObject obj) { return _RoutingExtension.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(0x4)] public override int GetHashCode() { return _RoutingExtension.GetHashCode(); }
        [DispId(0x5)] public Type GetType() { return _RoutingExtension.GetType(); }
        [DispId(0x6)] public Type GetWrappedType() { return base.GetType(); }
        [DispId(0x7)] public object Unwrap() { return _RoutingExtension; }
        [DispId(0x8)] public IntPtr AsPointer() { return ClrUtils.AsPointer(_RoutingExtension); }
        [DispId(0x9)] public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_RoutingExtension); }
        #endregion
        #region Variables
        private System.ServiceModel.Routing.RoutingExtension _RoutingExtension;
        #endregion
    }
    #endregion
}
