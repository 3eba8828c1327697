/*
 * Forwards each call to the static System.Management.Instrumentation.InstrumentationManager, so
 * instances carry no state and differ in nothing. Type and assembly registration hand over the
 * VallaRel wrappers through their implicit conversions to System.Type and
 * System.Reflection.Assembly. Publish and Revoke first pass the value through
 * ClrUtils.UnwrapObject.
 */
namespace VallaRel.Management.Instrumentation
{
    public class InstrumentationManager
    {
        /// <summary>
        /// RegisterType and UnregisterType, like the assembly pair below, are separate framework
        /// calls. This class keeps no record of what it registered, so undoing a registration is
        /// left to the caller.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        public void RegisterType(global::VallaRel.Type managementType)
        {
            global::System.Management.Instrumentation.InstrumentationManager.RegisterType(managementType);
        }
        [global::System.Runtime.InteropServices.DispId(1)]
        public void UnregisterType(global::VallaRel.Type managementType)
        {
            global::System.Management.Instrumentation.InstrumentationManager.UnregisterType(managementType);
        }
        [global::System.Runtime.InteropServices.DispId(2)]
        public void RegisterAssembly(global::VallaRel.Reflection.Assembly managementAssembly)
        {
            global::System.Management.Instrumentation.InstrumentationManager.RegisterAssembly(managementAssembly);
        }
        [global::System.Runtime.InteropServices.DispId(3)]
        public void UnregisterAssembly(global::VallaRel.Reflection.Assembly managementAssembly)
        {
            global::System.Management.Instrumentation.InstrumentationManager.UnregisterAssembly(managementAssembly);
        }
        [global::System.Runtime.InteropServices.DispId(4)]
        public void Publish(object value)
        {
            global::System.Management.Instrumentation.InstrumentationManager.Publish(global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        [global::System.Runtime.InteropServices.DispId(5)]
        public void Publish(global::VallaRel.ClrObject value)
        {
            global::System.Management.Instrumentation.InstrumentationManager.Publish(global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// Unwraps the value exactly as Publish does, so the framework receives the same underlying
        /// instance whichever overload is used.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        public void Revoke(object value)
        {
            global::System.Management.Instrumentation.InstrumentationManager.Revoke(global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        [global::System.Runtime.InteropServices.DispId(7)]
        public void Revoke(global::VallaRel.ClrObject value)
        {
            global::System.Management.Instrumentation.InstrumentationManager.Revoke(global::VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
    }
}
