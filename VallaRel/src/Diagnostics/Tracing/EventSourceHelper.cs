/*
 * Exposes the static members of System.Diagnostics.Tracing.EventSource as instance members, so a
 * caller holding any EventSourceHelper can query event sources and the per-thread activity id. The
 * class keeps no fields, so every instance behaves the same. Each member converts its VallaRel
 * arguments to System types, calls the static member, and converts a Guid, Type-based or
 * enumerable result back into a VallaRel form. Enum arguments such as EventCommand are passed as
 * System types.
 */
#pragma warning disable CS1591

namespace VallaRel.Diagnostics.Tracing {
    public partial class EventSourceHelper {

        /// <summary>
        /// Reads a value kept per thread, so the result depends on which thread reads it; the
        /// SetCurrentThreadActivityId methods below change it for the calling thread only.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        public global::VallaRel.Guid CurrentThreadActivityId {
            get {
                return ((global::VallaRel.Guid)(global::System.Diagnostics.Tracing.EventSource.CurrentThreadActivityId));
            }
        }
        
        /// <summary>
        /// The VallaRel type is cast to System.Type before EventSource works out the source's Guid,
        /// and the System Guid is converted back to the VallaRel Guid.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public global::VallaRel.Guid GetGuid(global::VallaRel.Type eventSourceType) {
            return ((global::VallaRel.Guid)(global::System.Diagnostics.Tracing.EventSource.GetGuid(((global::System.Type)(eventSourceType)))));
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public string GetName(global::VallaRel.Type eventSourceType) {
            return global::System.Diagnostics.Tracing.EventSource.GetName(((global::System.Type)(eventSourceType)));
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public string GenerateManifest(global::VallaRel.Type eventSourceType, string assemblyPathToIncludeInManifest) {
            return global::System.Diagnostics.Tracing.EventSource.GenerateManifest(((global::System.Type)(eventSourceType)), assemblyPathToIncludeInManifest);
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public global::VallaRel.Collections.Generic.GenericIEnumerable GetSources() {
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Collections.Generic.GenericIEnumerable>(global::System.Diagnostics.Tracing.EventSource.GetSources());
        }
        
        /// <summary>
        /// commandArguments is unwrapped and cast to IDictionary&lt;string, string&gt;, so a
        /// wrapped object of any other kind throws InvalidCastException before the command is sent.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public void SendCommand(global::VallaRel.Diagnostics.Tracing.EventSource eventSource, global::System.Diagnostics.Tracing.EventCommand command, global::VallaRel.Collections.Generic.GenericIDictionary commandArguments) {
            global::System.Diagnostics.Tracing.EventSource.SendCommand(((global::System.Diagnostics.Tracing.EventSource)(eventSource)), command, ((global::System.Collections.Generic.IDictionary<string, string>)(global::VallaRel.Common.ClrUtils.UnwrapObject(commandArguments))));
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public void SetCurrentThreadActivityId(global::VallaRel.Guid activityId) {
            global::System.Diagnostics.Tracing.EventSource.SetCurrentThreadActivityId(((global::System.Guid)(activityId)));
        }
        
        /// <summary>
        /// Example: if the calling thread's activity id is A and activityId is B, then after the
        /// call the thread's id is B and the out argument holds A. The previous id arrives in the
        /// System.Guid local because the static call's out parameter has the System type, and it is
        /// converted to VallaRel.Guid only after the call returns. The out parameter is first set
        /// to its default value and then overwritten.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public void SetCurrentThreadActivityId(global::VallaRel.Guid activityId, out global::VallaRel.Guid oldActivityThatWillContinue) {
            oldActivityThatWillContinue = global::VallaRel.Common.ClrUtils.GetDefault<global::VallaRel.Guid>();
            global::System.Guid _oldActivityThatWillContinue = global::VallaRel.Common.ClrUtils.GetDefault<global::System.Guid>();
            global::System.Diagnostics.Tracing.EventSource.SetCurrentThreadActivityId(((global::System.Guid)(activityId)), out _oldActivityThatWillContinue);
            oldActivityThatWillContinue = ((global::VallaRel.Guid)(_oldActivityThatWillContinue));
        }
    }
}
#pragma warning restore CS1591
