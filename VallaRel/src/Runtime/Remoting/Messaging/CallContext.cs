/*
 * Exposes the static remoting CallContext as instance members so it can be called by dispatch ID.
 * The class has no fields, so every instance reads and writes the same per-thread call context.
 * Data set through one instance is therefore visible through any other instance on that thread.
 * Setters pass values through ClrUtils.UnwrapObject before storing them, and members ending in an
 * underscore return what they read as a ClrObject.
 */
namespace VallaRel.Runtime.Remoting.Messaging {
    using VallaRel.Common;
    using DisplayName = System.ComponentModel.DisplayNameAttribute;
    using DllImportAttribute = System.Runtime.InteropServices.DllImportAttribute;
    using DispId = System.Runtime.InteropServices.DispIdAttribute;
    using Environment = System.Environment;

    public class CallContext {
        [DispId(0)]
        public object HostContext {
            // Reads and writes the static host context directly; nothing is cached in this
            // instance.
            get { return System.Runtime.Remoting.Messaging.CallContext.HostContext; }
            set { System.Runtime.Remoting.Messaging.CallContext.HostContext = value; }
        }

        [DispId(1)]
        public ClrObject HostContext_ {
            get { return ClrUtils.AsClrObject(System.Runtime.Remoting.Messaging.CallContext.HostContext); }
            // The value is unwrapped before storing, so the platform context holds the underlying
            // object rather than a ClrObject.
            set { System.Runtime.Remoting.Messaging.CallContext.HostContext = ClrUtils.UnwrapObject(value); }
        }

        [DispId(2)]
        public void FreeNamedDataSlot(string name) {
            // Forwards the slot name unchanged to the static CallContext.
            System.Runtime.Remoting.Messaging.CallContext.FreeNamedDataSlot(name);
        }

        [DispId(3)]
        public object LogicalGetData(string name) {
            return System.Runtime.Remoting.Messaging.CallContext.LogicalGetData(name);
        }

        [DispId(4)]
        public ClrObject LogicalGetData_(string name) {
            return ClrUtils.AsClrObject(
                System.Runtime.Remoting.Messaging.CallContext.LogicalGetData(name));
        }

        [DispId(5)]
        public object GetData(string name) {
            // GetData reads the thread's data slots, while LogicalGetData reads the logical call
            // context. The two are separate stores, so a value stored by SetData is not
            // necessarily returned by LogicalGetData.
            return System.Runtime.Remoting.Messaging.CallContext.GetData(name);
        }

        [DispId(6)]
        public ClrObject GetData_(string name) {
            return ClrUtils.AsClrObject(System.Runtime.Remoting.Messaging.CallContext.GetData(name));
        }

        [DispId(7)]
        public void SetData(
                string name,
                object data) {
            // Both SetData overloads unwrap the data before placing it in the named slot.
            System.Runtime.Remoting.Messaging.CallContext.SetData(name, ClrUtils.UnwrapObject(data));
        }

        [DispId(8)]
        public void SetData(
                string name,
                ClrObject data) {
            System.Runtime.Remoting.Messaging.CallContext.SetData(name, ClrUtils.UnwrapObject(data));
        }

        [DispId(9)]
        public void LogicalSetData(
                string name,
                object data) {
            // Stores into the logical call context, unwrapping the data as SetData does.
            System.Runtime.Remoting.Messaging.CallContext.LogicalSetData(name, ClrUtils.UnwrapObject(data));
        }

        [DispId(10)]
        public void LogicalSetData(
                string name,
                ClrObject data) {
            System.Runtime.Remoting.Messaging.CallContext.LogicalSetData(name, ClrUtils.UnwrapObject(data));
        }

        [DispId(11)]
        public HeaderArray GetHeaders() {
            // The platform Header array is converted to HeaderArray by explicit cast; SetHeaders
            // relies on HeaderArray converting implicitly back to the platform array.
            return (HeaderArray)System.Runtime.Remoting.Messaging.CallContext.GetHeaders();
        }

        [DispId(12)]
        public void SetHeaders(
                HeaderArray headers) {
            System.Runtime.Remoting.Messaging.CallContext.SetHeaders(headers);
        }
    }
}
