/*
 * Exposes the static System.Management.Instrumentation.Instrumentation methods as instance methods
 * for callers that need an object to call through. The class holds no state, so every instance
 * forwards in the same way. Object arguments pass through ClrUtils.UnwrapObject before the static
 * call. VallaRel Assembly and Type arguments reach the framework through their implicit
 * conversions to the System types.
 */
namespace VallaRel.Management.Instrumentation
{
    public class InstrumentationHelper
    {
        /// <summary>
        /// The argument compiles only because VallaRel.Reflection.Assembly converts implicitly to
        /// System.Reflection.Assembly, and the converted assembly is what gets registered.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        public void RegisterAssembly(global::VallaRel.Reflection.Assembly assemblyToRegister)
        {
            global::System.Management.Instrumentation.Instrumentation.RegisterAssembly(assemblyToRegister);
        }
        [global::System.Runtime.InteropServices.DispId(1)]
        public bool IsAssemblyRegistered(global::VallaRel.Reflection.Assembly assemblyToRegister)
        {
            return global::System.Management.Instrumentation.Instrumentation.IsAssemblyRegistered(assemblyToRegister);
        }
        /// <summary>
        /// The object and ClrObject overloads of Fire, Publish and Revoke each unwrap their
        /// argument and call the same static method, so the framework receives the underlying
        /// instance whichever overload is used.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        public void Fire(object eventData)
        {
            global::System.Management.Instrumentation.Instrumentation.Fire(global::VallaRel.Common.ClrUtils.UnwrapObject(eventData));
        }
        [global::System.Runtime.InteropServices.DispId(3)]
        public void Fire(global::VallaRel.ClrObject eventData)
        {
            global::System.Management.Instrumentation.Instrumentation.Fire(global::VallaRel.Common.ClrUtils.UnwrapObject(eventData));
        }
        [global::System.Runtime.InteropServices.DispId(4)]
        public void Publish(object instanceData)
        {
            global::System.Management.Instrumentation.Instrumentation.Publish(global::VallaRel.Common.ClrUtils.UnwrapObject(instanceData));
        }
        [global::System.Runtime.InteropServices.DispId(5)]
        public void Publish(global::VallaRel.ClrObject instanceData)
        {
            global::System.Management.Instrumentation.Instrumentation.Publish(global::VallaRel.Common.ClrUtils.UnwrapObject(instanceData));
        }
        [global::System.Runtime.InteropServices.DispId(6)]
        public void Revoke(object instanceData)
        {
            global::System.Management.Instrumentation.Instrumentation.Revoke(global::VallaRel.Common.ClrUtils.UnwrapObject(instanceData));
        }
        [global::System.Runtime.InteropServices.DispId(7)]
        public void Revoke(global::VallaRel.ClrObject instanceData)
        {
            global::System.Management.Instrumentation.Instrumentation.Revoke(global::VallaRel.Common.ClrUtils.UnwrapObject(instanceData));
        }
        [global::System.Runtime.InteropServices.DispId(8)]
        public void SetBatchSize(global::VallaRel.Type instrumentationClass, int batchSize)
        {
            // The batch size is handed over unchanged with no range check here, so any validation
            // is left to Instrumentation.SetBatchSize.
            global::System.Management.Instrumentation.Instrumentation.SetBatchSize(instrumentationClass, batchSize);
        }
    }
}
