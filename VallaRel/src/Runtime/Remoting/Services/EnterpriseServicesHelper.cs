/*
 * Exposes the platform EnterpriseServicesHelper to dispatch callers in two parts. The instance
 * wrapper holds one helper object, either built fresh by the parameterless constructor or supplied
 * by the caller, and forwards only the object members to it. The static operations are reached
 * through a separate class with instance methods, so that dispatch callers have an object to call
 * on. Those methods unwrap remoting arguments, call the platform statics and wrap remoting
 * results.
 */
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Remoting;
using VallaRel.Runtime.Remoting.Proxies;
using VallaRel.Runtime.Remoting.Activation;

namespace VallaRel.Runtime.Remoting.Services
{
    public class EnterpriseServicesHelper : IClrObject
    {
        private System.Runtime.Remoting.Services.EnterpriseServicesHelper _EnterpriseServicesHelper;

        public EnterpriseServicesHelper(System.Runtime.Remoting.Services.EnterpriseServicesHelper enterpriseServicesHelper)
        {
            _EnterpriseServicesHelper = enterpriseServicesHelper;
        }

        public EnterpriseServicesHelper()
        {
            _EnterpriseServicesHelper = new System.Runtime.Remoting.Services.EnterpriseServicesHelper();
        }

        /// <summary>
        /// All four conversions map null to null, and converting to the platform type returns the
        /// held object itself.
        /// </summary>
        public static implicit operator EnterpriseServicesHelper(System.Runtime.Remoting.Services.EnterpriseServicesHelper enterpriseServicesHelper) { if (enterpriseServicesHelper != null) { return new EnterpriseServicesHelper(enterpriseServicesHelper); } return null; }
        public static implicit operator System.Runtime.Remoting.Services.EnterpriseServicesHelper(EnterpriseServicesHelper enterpriseServicesHelper) { if (enterpriseServicesHelper != null) { return enterpriseServicesHelper._EnterpriseServicesHelper; } return null; }
        public static implicit operator EnterpriseServicesHelper(ClrObject rObject) { if (rObject != null) { return new EnterpriseServicesHelper((System.Runtime.Remoting.Services.EnterpriseServicesHelper) ClrUtils.UnwrapObject(rObject)); } return null; }
        public static implicit operator ClrObject(EnterpriseServicesHelper enterpriseServicesHelper) { if (enterpriseServicesHelper != null) { return ClrUtils.AsClrObject(enterpriseServicesHelper._EnterpriseServicesHelper); } return null; }

        [System.Runtime.InteropServices.DispId(0)]
        public override string ToString() { return _EnterpriseServicesHelper.ToString(); }

        [System.Runtime.InteropServices.DispId(1)]
        public override bool Equals(object obj) { return _EnterpriseServicesHelper.Equals(ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(2)]
        public bool Equals(ClrObject obj) { return _EnterpriseServicesHelper.Equals(ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(3)]
        public override int GetHashCode() { return _EnterpriseServicesHelper.GetHashCode(); }
        [System.Runtime.InteropServices.DispId(4)]
        public new Type GetType() { return _EnterpriseServicesHelper.GetType(); }

        [System.Runtime.InteropServices.DispId(5)]
        public Type GetWrappedType() { return base.GetType(); }

        [System.Runtime.InteropServices.DispId(6)]
        public new object Unwrap() { return _EnterpriseServicesHelper; }
        [System.Runtime.InteropServices.DispId(7)]
        public new VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_EnterpriseServicesHelper); }

        [System.Runtime.InteropServices.DispId(8)]
        public new ClrObject AsClrObject() { return ClrUtils.AsClrObject(_EnterpriseServicesHelper); }
    }

    /// <summary>
    /// Holds no state, so any instance serves. Each method forwards to the platform static of the
    /// same name, less any trailing underscore.
    /// </summary>
    public class EnterpriseServicesHelperHelper
    {
        [System.Runtime.InteropServices.DispId(0)]
        public object WrapIUnknownWithComObject(System.IntPtr punk) { return System.Runtime.Remoting.Services.EnterpriseServicesHelper.WrapIUnknownWithComObject(punk); }

        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject WrapIUnknownWithComObject_(System.IntPtr punk) { return ClrUtils.AsClrObject(System.Runtime.Remoting.Services.EnterpriseServicesHelper.WrapIUnknownWithComObject(punk)); }

        /// <summary>
        /// The call message wrapper is unwrapped to the platform interface before the call, and the
        /// returned platform message is wrapped again, so the caller stays on wrapper types at both
        /// ends.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Runtime.Remoting.Activation.IConstructionReturnMessage CreateConstructionReturnMessage(VallaRel.Runtime.Remoting.Activation.IConstructionCallMessage ctorMsg, MarshalByRefObject retObj) { return ClrUtils.Wrap<VallaRel.Runtime.Remoting.Activation.IConstructionReturnMessage>(System.Runtime.Remoting.Services.EnterpriseServicesHelper.CreateConstructionReturnMessage(ClrUtils.UnWrap<System.Runtime.Remoting.Activation.IConstructionCallMessage>(ctorMsg), retObj)); }

        /// <summary>
        /// Both proxies are passed to the platform call as given, without ClrUtils unwrapping, so
        /// the call depends on conversions from the wrapper proxy type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public void SwitchWrappers(VallaRel.Runtime.Remoting.Proxies.RealProxy oldcp, VallaRel.Runtime.Remoting.Proxies.RealProxy newcp) { System.Runtime.Remoting.Services.EnterpriseServicesHelper.SwitchWrappers(oldcp, newcp); return; }
    }
}
